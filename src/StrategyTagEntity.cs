/*
 * Holds one deal row for the strategy-tag grid. Attributes on its properties set each column's
 * caption, width, number format and colour, and Browsable(false) hides the ID fields that sit
 * beside their display names. The list constructor folds several deals into one summary row:
 * shared fields come from the first deal, amount and balance are summed, and price is the
 * amount-weighted average. Summary rows get ParentKey "-1" and RealdealSerialNo 0. ShallowCopy
 * gives an independent row, because every property is a value type or a string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.ThemeWF.Skin;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 标记策略 成交实体类
    /// </summary>
    public class StrategyTagEntity
    {
        /// <summary>
        /// 构造
        /// </summary>
        public StrategyTagEntity()
        {
        }

        /// <summary>
        /// 构造 同一委托的多笔成交合并为一条汇总记录
        /// 公共字段取第一笔，成交数量、成交金额求和，成交价格=各笔成交价格按成交数量加权平均
        /// </summary>
        /// <param name="dealList">同一委托的成交</param>
        public StrategyTagEntity(List<StrategyTagEntity> dealList)
        {
            // "-1" is the parent key that marks this row as a summary record. PrimaryKey is not
            // assigned here, so it stays null unless the caller sets it.
            this.ParentKey = "-1";
            // dealList must be non-null and hold at least one deal; an empty list throws
            // ArgumentOutOfRangeException here. Every shared field is copied from this first deal,
            // so any field that differs between the deals takes the first deal's value in the
            // summary.
            StrategyTagEntity first = dealList[0];
            this.BusinessDate = first.BusinessDate;
            this.BusinessDateStr = first.BusinessDateStr;
            // 0 stands in place of a deal serial number because the summary row covers several
            // deals. The entrust serial number on the next line still identifies the group.
            this.RealdealSerialNo = 0;
            this.EntrustSerialNo = first.EntrustSerialNo;
            this.StrategyNo = first.StrategyNo;
            this.StrategyName = first.StrategyName;
            this.StrategyType = first.StrategyType;
            this.SchemetypeName = first.SchemetypeName;
            this.FundId = first.FundId;
            this.FundName = first.FundName;
            this.AssetId = first.AssetId;
            this.AssetName = first.AssetName;
            this.MarketNo = first.MarketNo;
            this.MarketName = first.MarketName;
            this.ReportCode = first.ReportCode;
            this.StockName = first.StockName;
            this.AssetType = first.AssetType;
            this.StockType = first.StockType;
            this.StockTypeName = first.StockTypeName;
            this.FutureKindId = first.FutureKindId;
            this.FutureKindName = first.FutureKindName;
            this.EntrustDirection = first.EntrustDirection;
            this.EntrustDirectionName = first.EntrustDirectionName;
            this.OptionCoveredFlag = first.OptionCoveredFlag;
            this.OptionCoveredFlagText = first.OptionCoveredFlagText;
            this.OperatorNo = first.OperatorNo;
            this.OperatorName = first.OperatorName;
            this.Linkman = first.Linkman;
            this.PrivateFlag = first.PrivateFlag;
            this.IsForeignmarketFlag = first.IsForeignmarketFlag;

            // Example used below: deals of 100 at 10.00 and 300 at 10.40 give a DealAmount of 400.
            this.DealAmount = dealList.Sum(p => p.DealAmount);
            // The balance is the sum of each deal's own DealBalance and is not recomputed from the
            // averaged price. In the example, 1000 + 3120 = 4120.
            this.DealBalance = dealList.Sum(p => p.DealBalance);
            // Weighted price for the example is (10.00 × 100 + 10.40 × 300) / 400 = 4120 / 400 =
            // 10.30. When the summed amount is zero, the price is set to 0; without the check,
            // double division would give NaN or an infinity in the grid.
            this.DealPrice = this.DealAmount != 0 ? dealList.Sum(p => p.DealPrice * p.DealAmount) / this.DealAmount : 0;
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        public StrategyTagEntity ShallowCopy()
        {
            // MemberwiseClone copies each backing field. Since all properties are value types or
            // immutable strings, setting a property on the copy never changes the original row.
            return (StrategyTagEntity)this.MemberwiseClone();
        }

        /// <summary>
        /// 选择
        /// </summary>
        [DisplayName("选择")]
        [ColumnWidth(50, -1, -1, true)]
        public bool Select { get; set; }

        /// <summary>
        /// 行主键 业务日期_成交流水号_委托流水号_是否境外标记
        /// </summary>
        [Browsable(false)]
        public string PrimaryKey { get; set; }

        /// <summary>
        /// 父节点主键 汇总记录为"-1"
        /// </summary>
        [Browsable(false)]
        public string ParentKey { get; set; }

        /// <summary>
        /// 策略序号
        /// </summary>
        [Browsable(false)]
        public int StrategyNo { get; set; }

        /// <summary>
        /// 策略名称
        /// </summary>
        [DisplayName("策略名称")]
        [ColumnWidth(150, -1, -1, true)]
        public string StrategyName { get; set; }

        /// <summary>
        /// 策略类型
        /// </summary>
        [Browsable(false)]
        public char StrategyType { get; set; }

        /// <summary>
        /// 策略类型名称
        /// </summary>
        [DisplayName("策略类型")]
        [ColumnWidth(120, -1, -1, true)]
        public string SchemetypeName { get; set; }

        /// <summary>
        /// 产品序号
        /// </summary>
        [Browsable(false)]
        public int FundId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("产品")]
        [ColumnWidth(150, -1, -1, true)]
        public string FundName { get; set; }

        /// <summary>
        /// 单元序号
        /// </summary>
        [Browsable(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DisplayName("单元")]
        [ColumnWidth(150, -1, -1, true)]
        public string AssetName { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        [Browsable(false)]
        public int MarketNo { get; set; }

        /// <summary>
        /// 交易市场名称
        /// </summary>
        [DisplayName("交易市场")]
        [ColumnWidth(100, -1, -1, true)]
        public string MarketName { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor((OSkinManager.ColorSetEnum)32)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName { get; set; }

        /// <summary>
        /// 资产类型
        /// </summary>
        [Browsable(false)]
        public int AssetType { get; set; }

        /// <summary>
        /// 证券类别
        /// </summary>
        [Browsable(false)]
        public int StockType { get; set; }

        /// <summary>
        /// 证券类别名称
        /// </summary>
        [DisplayName("证券类别")]
        [ColumnWidth(100, -1, -1, true)]
        public string StockTypeName { get; set; }

        /// <summary>
        /// 期货品种
        /// </summary>
        [Browsable(false)]
        public int FutureKindId { get; set; }

        /// <summary>
        /// 期货品种名称
        /// </summary>
        [DisplayName("期货品种")]
        [ColumnWidth(120, -1, -1, true)]
        public string FutureKindName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(false)]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 委托方向名称
        /// </summary>
        [DisplayName("委托方向")]
        [ColumnWidth(100, -1, -1, true)]
        public string EntrustDirectionName { get; set; }

        /// <summary>
        /// 备兑开仓标志
        /// </summary>
        [Browsable(false)]
        public char OptionCoveredFlag { get; set; }

        /// <summary>
        /// 备兑开仓标志显示
        /// </summary>
        [DisplayName("备兑开仓标志")]
        [ColumnWidth(100, -1, -1, true)]
        public string OptionCoveredFlagText { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [Browsable(false)]
        public int OperatorNo { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        [DisplayName("交易员")]
        [ColumnWidth(100, -1, -1, true)]
        public string OperatorName { get; set; }

        /// <summary>
        /// 成交数量
        /// </summary>
        [DisplayName("成交数量")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        public double DealAmount { get; set; }

        /// <summary>
        /// 成交价格
        /// </summary>
        [DisplayName("成交价格")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PRICE)]
        [ColumnColor(OSkinManager.ColorSetEnum.FocusCell)]
        public double DealPrice { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [DisplayName("成交金额")]
        [ColumnWidth(140, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER, "{0:N2}")]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        public double DealBalance { get; set; }

        /// <summary>
        /// 业务日期
        /// </summary>
        [Browsable(false)]
        public int BusinessDate { get; set; }

        /// <summary>
        /// 业务日期 yyyy/MM/dd
        /// </summary>
        [DisplayName("成交日期")]
        [ColumnWidth(100, -1, -1, true)]
        public string BusinessDateStr { get; set; }

        /// <summary>
        /// 交易对手
        /// </summary>
        [DisplayName("交易对手")]
        [ColumnWidth(120, -1, -1, true)]
        public string Linkman { get; set; }

        /// <summary>
        /// 成交流水号
        /// </summary>
        [Browsable(false)]
        public int RealdealSerialNo { get; set; }

        /// <summary>
        /// 委托流水号
        /// </summary>
        [Browsable(false)]
        public int EntrustSerialNo { get; set; }

        /// <summary>
        /// 私有代码标志
        /// </summary>
        [Browsable(false)]
        public char PrivateFlag { get; set; }

        /// <summary>
        /// 是否境外标志
        /// </summary>
        [Browsable(false)]
        public char IsForeignmarketFlag { get; set; }
    }
}
