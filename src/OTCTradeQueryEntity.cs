/*
 * Query filter for OTC entries: a fund id list held as one string, fund name, date range and
 * security name.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 场外业务录入 查询实体类
    /// </summary>
    public class OTCTradeQueryEntity
    {
        public string FundIdList { get; set; }

        public string FundName { get; set; }

        public int BeginDate { get; set; }

        public int EndDate { get; set; }

        public string StockName { get; set; }
    }
}
