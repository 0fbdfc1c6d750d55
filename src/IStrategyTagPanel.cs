/*
 * Receives strategy tag query results, a message after a tag modification, or a failure's
 * exception.
 */
using System;
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public interface IStrategyTagPanel
    {
        void FailHandle(Exception ex);

        void QueryStrategyTagComplete(List<StrategyTagEntity> list);

        void ModifyStrategyTagComplete(string message);
    }
}
