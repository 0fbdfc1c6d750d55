/*
 * Describes one past position import batch as a grid row. Batch number, raw date, raw time and
 * operator are hidden. The date and time are shown through formatted string properties, and the
 * received and succeeded counts and quantities through numeric columns. The failed row count is
 * not stored; it is derived from the two counts each time it is read.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.Common;
using System.Windows.Forms;
using BRITEREX.TaskWF;
using DevExpress.XtraGrid.Columns;
using BRITEREX.ThemeWF.Skin;
using BRITEREX.Cache;
using BRITEREX.Service.OP.PositionImport;
using BRITEREX.GlobalContext;
using BRITEREX.Service.OP.Maintain;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class PositionImportInfo
    {
        [Browsable(false)]
        public int BatchNo
        {
            get;
            set;
        }

        [Browsable(false)]
        public int AddDate
        {
            get;
            set;
        }

        [DisplayName("日期")]
        [ColumnWidth(100, -1, -1, true)]
        public string BusinessDateStr
        {
            get
            {
                // Slashes are literal in this numeric format, so 12345678 shows as "1234/56/78".
                return AddDate.ToString("0000/00/00");
            }
        }

        [Browsable(false)]
        public int AddTime
        {
            get;
            set;
        }

        [DisplayName("时间")]
        [ColumnWidth(100, -1, -1, true)]
        public string AddTimeStr
        {
            get
            {
                // Colons are literal in this numeric format and leading zeros are padded, so 93015
                // becomes "09:30:15".
                return AddTime.ToString("00:00:00");
            }
        }

        [Browsable(false)]
        public int OperatorAdd
        {
            get;
            set;
        }

        [DisplayName("导入条数")]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        [ColumnFont(true)]
        [ColumnWidth(100, -1, -1, true)]
        public int ReceiveCount
        {
            get;
            set;
        }

        [ColumnFont(true)]
        [DisplayName("成功条数")]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        [ColumnWidth(100, -1, -1, true)]
        public int SuccessCount
        {
            get;
            set;
        }


        /// <summary>
        /// By their captions, these are the imported quantity and the successfully imported
        /// quantity. Both are doubles, while the counts above are ints.
        /// </summary>
        [DisplayName("导入手数/数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnFont(true)]
        public double TotalAmount
        {
            get;
            set;
        }

        [ColumnFont(true)]
        [DisplayName("成功手数/数量")]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        [ColumnWidth(100, -1, -1, true)]
        public double CurrentAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Shown through a DevExpress hyperlink editor, so the count renders as a link in the grid.
        /// </summary>
        [ColumnFont(true)]
        [DisplayName("导入失败条数")]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        [ColumnWidth(100, -1, -1, true)]
        [ColumnEditor(false, typeof(RepositoryItemHyperLinkEdit), DevExpress.Data.UnboundColumnType.Bound)]
        public int ImportFailAmountNum
        {
            get
            {
                // For example, 120 received and 115 succeeded give 5. A SuccessCount larger than
                // ReceiveCount gives a negative value.
                return ReceiveCount - SuccessCount;
            }
        }
    }
}
