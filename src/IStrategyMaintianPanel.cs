/*
 * Receives strategy maintenance query results as a list, or a failure's exception.
 */
using System;
using System.Collections.Generic;


namespace BRITEREX.Menu.Manage.StrategyTag
{
    public interface IStrategyMaintianPanel
    {
        void FailHandle(Exception  ex);

        void QueryComplete(List<StrategyMaintainEntity> list);

    }
}
