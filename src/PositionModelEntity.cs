/*
 * Flat record of one position to import: fund, asset, market, security code, strategy, position
 * type, quantity, open price and date, investment type, business date and covered flag. It has no
 * display attributes or derived values.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class PositionModelEntity
    {
        public int FundId{set;get;}

        public int AssetId{set;get;}

        public int MarketNo{set;get;}

        public string ReportCode{set;get;}

        public char PrivateFlag{set;get;}

        public int StrategyNo{set;get;}         

        public char PositionType { set; get; }

        public double CurrentAmount{set;get;}

        public double OpenPositionPrice{set;get;}

        public int OpenHolderDate{set;get;}
        
        public char InvestType{set;get;}

        public int BusinessDate { set; get; }

        /// <summary>
        /// 备兑标志
        /// </summary>
        public char OptionCoveredFlag{set;get;}      
    }
}
