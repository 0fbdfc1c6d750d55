/*
 * Runs strategy-tag queries and strategy updates off the calling thread through AsyncManager.
 * Results go back to the panel through its callbacks: the query result, or a success message after
 * an update. Any exception reaches FailHandle.
 */
using System;
using System.Collections.Generic;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 标记策略 Presenter
    /// </summary>
    public class StrategyTagPresenter : IStrategyTagPresenter
    {
        /// <summary>
        /// 标记策略界面
        /// </summary>
        private IStrategyTagPanel _panel;

        /// <summary>
        /// 标记策略Service
        /// </summary>
        private StrategyTagService _service = new StrategyTagService();

        /// <summary>
        /// 构造
        /// </summary>
        public StrategyTagPresenter(IStrategyTagPanel panel)
        {
            _panel = panel;
        }

        /// <summary>
        /// 成交查询（异步），结果交给QueryStrategyTagComplete
        /// </summary>
        /// <param name="queryInfo">查询条件</param>
        public void QueryStrategyTag(StrategyTagQueryEntity queryInfo)
        {
            GContext.Get<AsyncManager>().BeginInvoke(context =>
            {
                try
                {
                    // The try also covers the panel callback, so an exception thrown while the
                    // panel handles the result is passed to FailHandle as well.
                    _panel.QueryStrategyTagComplete(_service.QueryStrategyTag(queryInfo));
                }
                catch (Exception ex)
                {
                    _panel.FailHandle(ex);
                }
            });
        }

        /// <summary>
        /// 策略标记（异步），完成后通知ModifyStrategyTagComplete
        /// </summary>
        /// <param name="entity">需要标记策略的成交</param>
        public void ModifyStrategy(List<StrategyTagEntity> entity)
        {
            GContext.Get<AsyncManager>().BeginInvoke(context =>
            {
                try
                {
                    _service.ModifyStrategy(entity);
                    // The success message is sent only if ModifyStrategy returned without
                    // throwing. A failure goes to FailHandle, and this message is skipped.
                    _panel.ModifyStrategyTagComplete("指定策略成功");
                }
                catch (Exception ex)
                {
                    _panel.FailHandle(ex);
                }
            });
        }
    }
}
