namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 产品单元 实体类
    /// </summary>
    public class CompanyFundEntity
    {
        /// <summary>
        /// 产品序号
        /// </summary>
        public int FundId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 单元序号
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        public string AssetName { get; set; }
    }
}
