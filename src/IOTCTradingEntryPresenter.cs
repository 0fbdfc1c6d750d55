/*
 * Queries OTC trades with a query entity and adds or deletes single trade entities, returning
 * nothing.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    public interface IOTCTradingEntryPresenter
    {

        void QueryOTCTrade(OTCTradeQueryEntity queryInfo);

        void AddOTCTrade(OTCTradeEntryEntity addEntity);

        void DeleteOTCTrade(OTCTradeEntryEntity deleteEntity);

    }
}
