/*
 * Queries strategy tags and submits tag modifications as one list per call.
 */
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public interface IStrategyTagPresenter
    {
        void QueryStrategyTag(StrategyTagQueryEntity queryInfo);
        void ModifyStrategy(List<StrategyTagEntity> entity);
    }
}
