/*
 * Requests a position import, an import log query or one batch's detail query; each method returns
 * void.
 */
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{ 
    /// <summary>
    /// 建仓数据导入接口Presenter
    /// </summary>
    public interface IBeginPositionPresenter
    {
        void ImportDataLists(List<PositionModelEntity> importLists);
        void ImportLogQry();
        void ImportDatailQry(int batchNo);
    }
}
