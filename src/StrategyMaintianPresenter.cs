/*
 * Connects an IStrategyMaintianPanel to StrategyMaintianService. Only the query is asynchronous:
 * AsyncManager runs it and hands the list to QueryComplete, or any exception to FailHandle.
 * Delete, modify and add call the service directly and return only once it has finished, so the
 * caller sees their exceptions. Nothing here refreshes the panel after those three calls.
 */
using System;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 策略维护 Presenter
    /// </summary>
    public class StrategyMaintianPresenter : IStrategyMaintianPresenter
    {
        /// <summary>
        /// 策略维护界面
        /// </summary>
        private IStrategyMaintianPanel _panel;

        /// <summary>
        /// 策略维护Service
        /// </summary>
        private StrategyMaintianService _service = new StrategyMaintianService();

        /// <summary>
        /// 构造
        /// </summary>
        public StrategyMaintianPresenter(IStrategyMaintianPanel panel)
        {
            _panel = panel;
        }

        /// <summary>
        /// 策略查询（异步），结果交给QueryComplete
        /// </summary>
        public void QueryStrategyMaintian()
        {
            // The method returns before the query finishes; the panel gets the outcome only
            // through one of its two callbacks.
            GContext.Get<AsyncManager>().BeginInvoke(context =>
            {
                try
                {
                    _panel.QueryComplete(_service.StrategyMaintianQuery());
                }
                catch (Exception ex)
                {
                    _panel.FailHandle(ex);
                }
            });
        }

        /// <summary>
        /// 删除策略，异常由调用方处理
        /// </summary>
        public void DelStrategyMaintain(StrategyMaintainEntity entity)
        {
            // The entity is handed to the service unchanged, and any exception from the service
            // passes straight to the caller.
            _service.DelStrategyMaintain(entity);
        }

        /// <summary>
        /// 修改策略，异常由调用方处理
        /// </summary>
        public void ModifyStrategyMaintain(StrategyMaintainEntity entity)
        {
            _service.ModifyStrategyMaintain(entity);
        }

        /// <summary>
        /// 新增策略，异常由调用方处理
        /// </summary>
        public void AddStrategyMaintain(StrategyMaintainEntity entity)
        {
            _service.AddStrategyMaintain(entity);
        }
    }
}
