/*
 * Represents one OTC trade entry as a grid row. Ids, codes and amounts that are not columns are
 * marked Browsable(false). The rest become columns with the given captions, widths, number formats
 * and colors. Two properties are derived on every read: the date text from the integer
 * BusinessDate, and the currency text from a dictionary lookup in the client cache reader obtained
 * through GContext.
 */
using System.Collections.Generic;
using BRITEREX.BizControlWF.GridControls;
using System.ComponentModel;
using BRITEREX.ThemeWF.Skin;
using BRITEREX.GlobalContext;
using BRITEREX.Cache;
using BRITEREX.Common;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 场外业务录入 实体类
    /// </summary>
    public class OTCTradeEntryEntity
    {
        [Browsable(false)]
        public int BusinessDate { get; set; }

        [DisplayName("日期")]
        [ColumnWidth(100, -1, -1, true)]
        public string BusinessDateStr
        {
            get
            {
                // The integer is printed through a custom numeric format in which the slashes are
                // literal. So 12345678 becomes "1234/56/78" and 0 becomes "0000/00/00", and an
                // eight-digit value gives a year/month/day layout.
                return BusinessDate.ToString("0000/00/00");
            }
        }

        [Browsable(false)]
        public int RealdealSerialNo { get; set; }

        [Browsable(false)]
        public int EntrustSerialNo { get; set; }

        [Browsable(false)]
        public int StrategyNo { get; set; }

        [Browsable(false)]
        public string StrategyName { get; set; }

        [Browsable(false)]
        public char StrategyType { get; set; }

        [Browsable(false)]
        public string SchemetypeName { get; set; }

        [Browsable(false)]
        public int FundId { get; set; }

        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        public string FundName { get; set; }

        [Browsable(false)]
        public int AssetId { get; set; }

        [Browsable(false)]
        public string AssetName { get; set; }

        [Browsable(false)]
        public int MarketNo { get; set; }

        /// <summary>
        /// Has no Browsable attribute, so it is shown as a column. Its color set is given as a
        /// numeric enum value.
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnColor((OSkinManager.ColorSetEnum)32)]
        public string ReportCode { get; set; }

        [DisplayName("证券名称")]
        [ColumnWidth(100, -1, -1, true)]
        public string StockName { get; set; }

        [Browsable(false)]
        public int StockType { get; set; }

        [Browsable(false)]
        public int EntrustDirection { get; set; }

        [DisplayName("委托方向")]
        [ColumnWidth(120, -1, -1, true)]
        public string EntrustDirectionName { get; set; }

        [Browsable(false)]
        public char OptionCoveredFlag { get; set; }

        [Browsable(false)]
        public int OperatorNo { get; set; }

        [Browsable(false)]
        public string TradeCurrencyNo { get; set; }

        [DisplayName("币种")]
        [ColumnWidth(120,-1,-1,true)]
        public string TradeCurrencyDisplay
        {
            get
            {
                // Recomputed on each read by joining, with two spaces, the code and the SubDicName
                // of the entry returned by GetPK(610406, TradeCurrencyNo). Code X with name Y
                // shows "X  Y".
                string result = string.Format("{0}  {1}", TradeCurrencyNo, GContext.Get<IClientCacheReader>().Dictionary.GetPK(610406, TradeCurrencyNo)
                                                    .SubDicName);

                return result;
            }
        }

        /// <summary>
        /// Price uses the grid's PRICE number format. The amount below uses N0, so 1500 shows as
        /// 1,500.
        /// </summary>
        [DisplayName("价格")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.PRICE)]
        [ColumnColor(OSkinManager.ColorSetEnum.FocusCell)]
        public double DealPrice { get; set; }

        [DisplayName("数量")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER, "{0:N0}")]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        public double DealAmount { get; set; }

        /// <summary>
        /// Balance, fee and private flag travel with the row but are not shown.
        /// </summary>
        [Browsable(false)]
        public double DealBalance { get; set; }

        [Browsable(false)]
        public char PrivateFlag { get; set; }

        [Browsable(false)]
        public double TotalFee { get; set; }

        [DisplayName("备注")]
        [ColumnWidth(200, -1, -1, true)]
        public string Remark { get; set; }
    }
}
