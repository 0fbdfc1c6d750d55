namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 标记策略 查询实体类
    /// </summary>
    public class StrategyTagQueryEntity
    {
        /// <summary>
        /// 成交开始日期
        /// </summary>
        public int BeginDate { get; set; }

        /// <summary>
        /// 成交结束日期
        /// </summary>
        public int EndDate { get; set; }

        /// <summary>
        /// 产品序号串（逗号分隔）
        /// </summary>
        public string FundIdList { get; set; }

        /// <summary>
        /// 单元序号串（逗号分隔）
        /// </summary>
        public string AssetIdList { get; set; }

        /// <summary>
        /// 期货品种串（逗号分隔）
        /// </summary>
        public string FutureKindIdList { get; set; }

        /// <summary>
        /// 证券类别串（逗号分隔）
        /// </summary>
        public string StockTypeList { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// 策略名称
        /// </summary>
        public string StrategyName { get; set; }
    }
}
