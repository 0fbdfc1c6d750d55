/*
 * Receives position import outcomes as void callbacks: the import result, the log list, a batch's
 * detail rows, or a failure exception.
 */
using System;
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{ 
    /// <summary>
    /// 建仓数据导入维护接口
    /// </summary>
    public interface IBeginPositionMaintain
    {
        void FailHandle(Exception ex);
        void ImportComplete(ImportResult result);

        void ImportLogQryComplete(List<PositionImportInfo> logLists);

        void ImportDetailQryComplete(List<ImportDetailInfoEntity> lists);

    }
}
