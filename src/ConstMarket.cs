/*
 * Supplies a static, shared market list with one entry, whose market number is 8.
 */
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class ConstMarket
    {
        public static List<MarketEntity> ConstMarketList = new List<MarketEntity>
        {
            new MarketEntity
            {
                MarketName = "境外场外",
                MarketNo =8
            }
        };
    }
}
