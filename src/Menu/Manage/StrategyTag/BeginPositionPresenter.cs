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
        private IBeginPositionMaintain _view;
        private OTCTradeService _service = new OTCTradeService();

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
