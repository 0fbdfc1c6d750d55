/*
 * Wraps OTCTradeService's position import and import-log queries for an IBeginPositionMaintain
 * view. Each public call goes through Run, which hands the service call to AsyncManager's
 * BeginInvoke and passes the result straight to the matching view callback. Any exception goes to
 * the view's FailHandle instead, so callers of these methods never see it.
 */
using System;
using System.Collections.Generic;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 期初持仓维护 Presenter
    /// </summary>
    public class BeginPositionPresenter : IBeginPositionPresenter
    {
        /// <summary>
        /// 期初持仓维护界面
        /// </summary>
        private IBeginPositionMaintain _view;

        /// <summary>
        /// 期初持仓导入Service
        /// </summary>
        private OTCTradeService _service = new OTCTradeService();

        /// <summary>
        /// 构造
        /// </summary>
        public BeginPositionPresenter(IBeginPositionMaintain view)
        {
            _view = view;
        }

        /// <summary>
        /// 期初持仓导入
        /// </summary>
        public void ImportDataLists(List<PositionModelEntity> importLists)
        {
            Run(() => _view.ImportComplete(_service.ImportPositionLists(importLists)));
        }

        /// <summary>
        /// 导入日志查询
        /// </summary>
        public void ImportLogQry()
        {
            Run(() => _view.ImportLogQryComplete(_service.ImportLogQry()));
        }

        /// <summary>
        /// 导入错误日志明细查询
        /// </summary>
        public void ImportDatailQry(int batchNo)
        {
            Run(() => _view.ImportDetailQryComplete(_service.ImportDatailQry(batchNo)));
        }

        /// <summary>
        /// The context argument that BeginInvoke supplies is unused. The view callback runs inside
        /// the same delegate, on whatever thread BeginInvoke runs it.
        /// </summary>
        private void Run(Action work)
        {
            GContext.Get<AsyncManager>().BeginInvoke(context =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    _view.FailHandle(ex);
                }
            });
        }
    }
}
