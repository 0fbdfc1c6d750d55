/*
 * Queries, adds, modifies and deletes strategy maintenance records; all four return void, and only
 * the query takes no argument.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    public interface IStrategyMaintianPresenter
    {
        void QueryStrategyMaintian();

        void DelStrategyMaintain(StrategyMaintainEntity entity);

        void ModifyStrategyMaintain(StrategyMaintainEntity entity);

        void AddStrategyMaintain(StrategyMaintainEntity entity);
    }
}
