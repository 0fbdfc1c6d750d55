/*
 * Lets the user import opening-position rows from an Excel file and shows the import log in a
 * grid. OnLoad binds the grid to a list and creates the presenter, which queries the log. The
 * import button checks the file's header row, turns each row into a PositionModelEntity and hands
 * the batch to the presenter. The presenter reports back through FailHandle, ImportComplete,
 * ImportLogQryComplete and ImportDetailQryComplete, which may be called off the UI thread and so
 * re-post themselves to it. A finished import records the file and business date in
 * LastImportFileInfo and asks for the log again, which refreshes the grid.
 */
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.Cache;
using BRITEREX.Common;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITEREX.MixCommon;
using BRITEREX.GlobalContext;
using BRITEREX.Menu.Manage.Common;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 期初持仓维护
    /// </summary>
    public partial class BeginPositionMaintain : BRITEREX.BaseControlWF.OUserControl, IBeginPositionMaintain
    {
        /// <summary>
        /// The grid's DataSource is set to this one list instance in OnLoad, so
        /// ImportLogQryComplete must fill it in place rather than replace it.
        /// </summary>
        private List<PositionImportInfo> _positionImportInfos = new List<PositionImportInfo>();
        private IBeginPositionPresenter _presenter;
        /// <summary>
        /// Set from the file dialog at the start of each import and read by judgeImportFileColumn,
        /// so it must be assigned before that call.
        /// </summary>
        private string _importFilePath = string.Empty;
        /// <summary>
        /// Created new on each import and read later by ImportComplete. Its FileName stays empty
        /// when the same file was already imported on this business date, so a re-import adds no
        /// second record.
        /// </summary>
        private ImportFileInfo _importFileInfo = null;
        /// <summary>
        /// Filled only by ImportDetailQryComplete, which clears it first so it holds just the
        /// latest detail result.
        /// </summary>
        List<ImportDetailInfoEntity> _detailList = new List<ImportDetailInfoEntity>();

        public BeginPositionMaintain()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binds before the presenter exists, so the first log result has a bound list to fill.
            this.gcPosition.DataSource = _positionImportInfos;
            _presenter = new BeginPositionPresenter(this);
            // The first log query happens here; later refreshes come from ImportComplete.
            _presenter.ImportLogQry();
        }

        private void btnPositionModel_Click(object sender, EventArgs e)
        {
            // The template dialog is disposed when the block ends, whatever the result; both
            // buttons are enabled again only when it returns OK.
            using (PositionIn positionimport = new PositionIn())
            {
                if (positionimport.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    btnImport.Enabled = true;
                    btnPositionModel.Enabled = true;
                }
            }
        }

        #region 导入文件列表

        /// <summary>
        /// Loads the first sheet of the file at _importFilePath and checks its header. Each of the
        /// 16 expected names must occur exactly once and no other column may exist. On a bad header
        /// or a load failure it warns the user and returns null, so the caller only has to test for
        /// null.
        /// </summary>
        private DataSet judgeImportFileColumn(string[] columns)
        {
            DataSet ds = new DataSet();
            bool isImport = true;

            try
            {
                // Any load error, such as a locked or damaged file, goes to the catch below and
                // becomes a warning rather than an exception.
                ds = FormHelper.ImportDataSetFromExcel(_importFilePath, 0);

                int IsProductId = 0; int IsProduct = 0; int IsCombId = 0; int IsComb = 0; int IsMarket = 0; int IsStrategy = 0; int IsStrategyNo = 0; int IsCode = 0; int IsBS = 0;
                int IsNum = 0; int IsPrice = 0; int IsPrivateFlag = 0; int IsImportDate = 0; int IsDate = 0; int IsInvest = 0; int IsOther = 0; int IsCover = 0;

                // Columns are matched by position in the columns array. The caller's array must
                // therefore list its names in the order of these counters, and it must hold at
                // least 16 entries, or the lookups throw.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    if (dc.ColumnName == columns[0])
                        IsProductId++;
                    else if (dc.ColumnName == columns[1])
                        IsProduct++;
                    else if (dc.ColumnName == columns[2])
                        IsCombId++;
                    else if (dc.ColumnName == columns[3])
                        IsComb++;
                    else if (dc.ColumnName == columns[4])
                        IsMarket++;
                    else if (dc.ColumnName == columns[5])
                        IsStrategy++;
                    else if (dc.ColumnName == columns[6])
                        IsStrategyNo++;
                    else if (dc.ColumnName == columns[7])
                        IsCode++;
                    else if (dc.ColumnName == columns[8])
                        IsBS++;
                    else if (dc.ColumnName == columns[9])
                        IsNum++;
                    else if (dc.ColumnName == columns[10])
                        IsPrice++;
                    else if (dc.ColumnName == columns[11])
                        IsPrivateFlag++;
                    else if (dc.ColumnName == columns[12])
                        IsImportDate++;
                    else if (dc.ColumnName == columns[13])
                        IsDate++;
                    else if (dc.ColumnName == columns[14])
                        IsInvest++;
                    else if (dc.ColumnName == columns[15])
                        IsCover++;
                    else
                        IsOther++;
                }

                // Example: if the sheet lacks "备兑标志", IsCover stays 0; if it has an extra "备注"
                // column, IsOther becomes 1. Either case rejects the whole file.
                if (IsProductId != 1 || IsProduct != 1 || IsCombId != 1 || IsComb != 1 || IsMarket != 1 || IsStrategy != 1 || IsStrategyNo != 1 || IsCode != 1 || IsBS != 1 || IsNum != 1 || IsPrice != 1
                    || IsPrivateFlag != 1 || IsImportDate != 1 || IsDate != 1 || IsInvest != 1 || IsCover != 1 || IsOther > 0 )
                {
                    OMsgBoxUtility.ShowWarning(this.FindForm(), "导入数据列字段有误；请确认数据文件是否正确", true);
                    isImport = false;
                }
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowWarning(this.FindForm(), "导入数据转换失败，请确认数据文件没有被占用或损坏"+Environment.NewLine+ex.Message, true);
                isImport = false;
            }
            return isImport ? ds : null;
        }

        /// <summary>
        /// Excel 数据字典更改
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private List<PositionModelEntity> ExcelFuncValue(DataTable dt)
        {
            // Renames columns on a copy, so the caller's table keeps its Excel headers.
            DataTable newdt = dt.Copy();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string propertyName = string.Empty;
                switch (dt.Columns[i].ColumnName)
                {
                    case "产品名称":
                        propertyName = "FundName"; break;
                    case "产品ID":
                        propertyName = "FundId"; break;
                    case "单元名称":
                        propertyName = "AssetName"; break;
                    case "单元ID":
                        propertyName = "AssetId"; break;
                    case "交易市场":
                        propertyName = "MarketNo"; break;
                    case "策略名称":
                        propertyName = "StrategyName"; break;
                    case "策略序号":
                        propertyName = "StrategyNo"; break;
                    case "证券代码":
                        propertyName = "ReportCode"; break;
                    case "买卖方向":
                        propertyName = "EntrustDirect"; break;
                    case "数量/手数":
                        propertyName = "CurrentAmount"; break;
                    case "持仓均价":
                        propertyName = "OpenPositionPrice"; break;
                    case "私有代码标志":
                        propertyName = "PrivateFlag"; break;
                    case "维护日期":
                        propertyName = "MaintainDate"; break;
                    case "最早开仓日期":
                        propertyName = "OpenHolderDate"; break;
                    case "投资类型（投机\\套保\\套利）":
                        propertyName = "InvestType"; break;
                    // Any header not in the list becomes "ERROR". Two unknown headers would then
                    // share a name, and the rename would throw.
                    default:
                        propertyName = "ERROR"; break;
                }
                newdt.Columns[i].ColumnName = propertyName;
            }
            // Rows are mapped to PositionModelEntity properties by the new column names.
            return FormHelper.ConvertFromDataTable<PositionModelEntity>(newdt);
        }
        #endregion

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled and the loading panel stays up until the finally block or
            // the cancel branch below puts them back.
            this.btnImport.Enabled = false;
            this.btnPositionModel.Enabled = false;
            this.gvPosition.ShowLoadingPanel();
            using (PositionModelImportDialog fileimport = new PositionModelImportDialog())
            {
                if (fileimport.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    try
                    {
                        _importFilePath = fileimport.FilePath;
                        _importFileInfo = new ImportFileInfo();

                        // The Shanghai business date is the key for spotting a file already
                        // imported today.
                        int bizDate = GContext.Get<IAppSession>().BizDate.ShBizDate;
                        string fileName = Path.GetFileName(fileimport.FilePath);
                        // Example: importing "pos.xlsx" twice on business date 20240102 finds the
                        // first record and asks before going on. If the user goes on,
                        // _importFileInfo is left without a FileName.
                        if (LastImportFileInfo.Intance.ImportFileName.Exists(p => p.FileName == fileName && p.BeginDate == bizDate))
                        {
                            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), $"[{fileName}]在日期[{bizDate}]存在导入记录，是否继续重新导入!", FocusedMessageBoxButton.No, true))
                            {
                                // Returning inside the try still runs the finally block, so the
                                // buttons and loading panel are restored on this and every other
                                // early return.
                                return;
                            }
                        }
                        else
                        {
                            _importFileInfo.BeginDate = bizDate;
                            _importFileInfo.CompanyId = GContext.Get<IAppSession>().CompanyId;
                            _importFileInfo.OperaterNo = GContext.Get<IAppSession>().OperatorNo;
                            _importFileInfo.FileName = fileName;
                        }
                        if (string.IsNullOrWhiteSpace(_importFilePath))
                        {
                            OMsgBoxUtility.ShowTips(this.FindForm(), "没有选择导入文件", true);
                            return;
                        }
                        // The order of these names must match the counters in
                        // judgeImportFileColumn; the last entry lines up with IsCover.
                        string[] columns = { "产品ID", "产品名称", "单元ID", "单元名称", "交易市场", "策略名称", "策略序号", "证券代码", "买卖方向", "数量/手数", "持仓均价", "私有代码标志", "维护日期", "最早开仓日期", "投资类型（投机/套保/套利）" ,"备兑标志"};
                        DataSet ds = judgeImportFileColumn(columns);
                        if (ds == null)
                        {
                            return;
                        }
                        // Starts at 1 and is raised before each row is read, so the first data row
                        // is reported as row 2. This matches the spreadsheet row number when the
                        // header sits on row 1.
                        int Importindex = 1;
                        List<int> businessDates = new List<int>();
                        // Dictionary entries whose SubDicName is the market's display name and
                        // whose SubDicNo holds its number as text.
                        List<IDictionaryCache> dic = GContext.Get<IClientCacheReader>().Dictionary.Get1(610400);
                        List<PositionModelEntity> data = new List<PositionModelEntity>();
                        // A parse failure in any row, such as non-numeric text in 产品ID, throws
                        // FormatException from ParseValueType. It is shown here and stops the
                        // import, so no partial batch is sent.
                        try
                        {
                            //判断数据格式行列
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                Importindex++;
                                PositionModelEntity model = new PositionModelEntity();
                                // An empty Excel cell arrives as DBNull, whose ToString is an
                                // empty string, so this check catches blank cells as well as
                                // whitespace.
                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["产品ID"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[产品ID]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.FundId = ParseValueType<int>(row["产品ID"]);

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["单元ID"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[单元ID]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.AssetId = ParseValueType<int>(row["单元ID"]);

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["交易市场"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[交易市场]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                string marketName = ParseValueType<string>(row["交易市场"]).Trim();
                                var marketModel = dic.Find(p => p.SubDicName == marketName);
                                if (marketModel != null)
                                {
                                    // int.Parse throws if SubDicNo is not numeric; the inner catch
                                    // then reports it.
                                    model.MarketNo = int.Parse(marketModel.SubDicNo);
                                }
                                else if (marketName == "境外")
                                {
                                    model.MarketNo = 8;
                                }
                                else if (marketName == "沪港通")
                                {
                                    model.MarketNo = 35;
                                }
                                else if (marketName == "深港通")
                                {
                                    model.MarketNo = 36;
                                }
                                else
                                {
                                    // Names not found in the dictionary or the three fixed names
                                    // are looked up in the outer futures market cache. If no match
                                    // is found there, MarketNo keeps the value the new entity
                                    // started with.
                                    var conditionMt = OutFutureMarketsCache.Instance.GetAll();
                                    var m = conditionMt.Find(p => p.MarketName == marketName);
                                    if (m != null)
                                    {
                                        model.MarketNo = m.MarketNo;
                                    }
                                }

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["证券代码"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[证券代码]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.ReportCode = ParseValueType<string>(row["证券代码"]).Trim();

                                string privateFlag = ParseValueType<string>(row["私有代码标志"]).Trim();
                                if (string.IsNullOrWhiteSpace(privateFlag))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[私有代码标志]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                // Only the exact text "1" marks a private code; any other
                                // non-blank value becomes '0'.
                                model.PrivateFlag = privateFlag == "1" ? '1' : '0';

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["策略序号"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[策略序号]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.StrategyNo = ParseValueType<int>(row["策略序号"]);


                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["买卖方向"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[买卖方向]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                string direct = ParseValueType<string>(row["买卖方向"]).Trim();
                                // Only "买入" and "卖出" are recognised; any other non-blank text
                                // leaves PositionType at the entity's initial value.
                                if (direct == "买入")
                                {
                                    model.PositionType = '1';
                                }
                                else if (direct == "卖出")
                                {
                                    model.PositionType = '2';
                                }

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["数量/手数"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[数量/手数]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.CurrentAmount = ParseValueType<double>(row["数量/手数"]);

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["持仓均价"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[持仓均价]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.OpenPositionPrice = ParseValueType<double>(row["持仓均价"]);

                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["最早开仓日期"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[最早开仓日期]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.OpenHolderDate = ParseValueType<int>(row["最早开仓日期"]);


                                if (string.IsNullOrWhiteSpace(ParseValueType<string>(row["维护日期"])))
                                {
                                    OMsgBoxUtility.ShowTips(this.FindForm(), string.Format("第{0}行的[维护日期]列为空，请检查数据！", Importindex), true);
                                    return;
                                }
                                model.BusinessDate = ParseValueType<int>(row["维护日期"]);

                                // The investment type may be blank; anything other than the three
                                // names maps to '1'.
                                string investType = ParseValueType<string>(row["投资类型（投机/套保/套利）"]);
                                if (investType.Trim() == "投机")
                                {
                                    model.InvestType = 'a';
                                }
                                else if (investType.Trim() == "套保")
                                {
                                    model.InvestType = 'b';
                                }
                                else if (investType.Trim() == "套利")
                                {
                                    model.InvestType = 'c';
                                }
                                else
                                {
                                    model.InvestType = '1';
                                }
                                // Like 投资类型, this cell is not required; a blank cell gives '0'.
                                string isCover = ParseValueType<string>(row["备兑标志"]).Trim();
                                model.OptionCoveredFlag = isCover == "1" ? '1' : '0';

                                businessDates.Add(model.BusinessDate);

                                data.Add(model);
                            }
                            if (data.Count == 0)
                            {
                                OMsgBoxUtility.ShowTips(this.FindForm(), "导入数据为空", true);
                                return;
                            }
                            // Every row must carry the same maintain date. Example: rows dated
                            // 20240102 and 20240103 give two distinct values and the batch is
                            // refused.
                            if (businessDates.Distinct().Count() > 1)
                            {
                                OMsgBoxUtility.ShowTips(this.FindForm(), "存在多个维护日期，请检查数据！", true);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
                            return;
                        }
                        // The rows are copied into a new list before sending, so the presenter
                        // receives a list separate from the one built above.
                        List<PositionModelEntity> modelList = new List<PositionModelEntity> { };
                        foreach (PositionModelEntity dataModel in data)
                        {
                            modelList.Add(dataModel);
                        }
                        if (modelList.Count == 0)
                        {
                            OMsgBoxUtility.ShowTips(this.FindForm(), "有效数据为空，请检查导入文件！", true);
                            return;
                        }
                        // Results come back through ImportComplete or FailHandle rather than as a
                        // return value.
                        _presenter.ImportDataLists(modelList);
                    }
                    catch (Exception ex)
                    {
                        OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
                    }
                    finally
                    {
                        this.gvPosition.HideLoadingPanel();
                        this.btnImport.Enabled = true;
                        this.btnPositionModel.Enabled = true;
                    }
                }
                else
                {
                    // The dialog was cancelled, so the controls are restored here, since the
                    // try/finally above only runs on OK.
                    this.gvPosition.HideLoadingPanel();
                    this.btnImport.Enabled = true;
                    this.btnPositionModel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Converts a cell value to int, double, string, DateTime or char by testing the name of T.
        /// A null input gives default(T). A value that fails to parse, or any other T, ends in a
        /// FormatException that names the value. Example: ParseValueType&lt;int&gt;("12") gives 12,
        /// while ParseValueType&lt;int&gt;("1.5") throws.
        /// </summary>
        public static T ParseValueType<T>(object value=null)
        {
            if (value==null)
                return default(T);

            Type type = typeof(T);
            if (type.Name == "Int32")
            {
                int val;
                // Parsing uses value.ToString(), so a double cell that reads "12.0" does not parse
                // as an int.
                if (int.TryParse(value.ToString(), out val))
                    return (T)(object)val;
            }
            else if (type.Name == "Double")
            {
                double val;
                if (double.TryParse(value.ToString(), out val))
                    return (T)(object)val;
            }
            else if (type.Name == "String")
            {
                return (T)(object)value.ToString();
            }
            else if (type.Name == "DateTime")
            {
                // Formats are tried in order and the first exact match wins; "20240102" matches
                // the first, "2024-01-02" the second. With a null format provider, the current
                // culture is used.
                string[] dateFormats = new string[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy.MM.dd" };
                DateTime val;
                foreach (var item in dateFormats)
                {
                    if (System.DateTime.TryParseExact(value.ToString(), item, null, System.Globalization.DateTimeStyles.None, out val))
                    {
                        return (T)(object)val;
                    }
                }
            }
            else if (type.Name == "Char")
            {
                char val;
                if (char.TryParse(value.ToString(), out val))
                    return (T)(object)val;
            }
            throw new FormatException(string.Format("[{0}]格式不正确，请检查数据！", value));
        }

        #region 回调函数
        public void FailHandle(Exception ex)
        {
            // Once the control is disposed, a late presenter callback is dropped, since there is
            // no form left to show it on.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Re-posts the same call to the UI thread and returns, so the message box is only
                // ever shown from the UI thread.
                this.BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// Shows the counts and records the imported file, then asks for the log again. Example: 10
        /// rows received and 8 succeeded reports 8 successes and 2 failures.
        /// </summary>
        public void ImportComplete(ImportResult result)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<ImportResult>(ImportComplete), result);
                return;
            }
            OMsgBoxUtility.ShowTips(this.FindForm(), $"本次导入成功条数{result.SuccessCount}，失败条数{ result.ReceiveCount-result.SuccessCount}！", true);
            // FileName is set only for a file not yet imported on this business date, so a
            // confirmed re-import adds no duplicate record. The file list is still saved either
            // way.
            if (!string.IsNullOrWhiteSpace(this._importFileInfo.FileName))
            {
                LastImportFileInfo.Intance.ImportFileName.Add(_importFileInfo);
            }
            LastImportFileInfo.Intance.Save();
            // The new log arrives in ImportLogQryComplete, which refreshes the grid.
            _presenter.ImportLogQry();
        }
        #endregion

        /// <summary>
        /// Only a click on the failed-amount cell of a row with at least one failure opens the log;
        /// clicks on other cells, or on rows with no failures, do nothing.
        /// </summary>
        private void gvPosition_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "ImportFailAmountNum")
            {
                var entity = this.gvPosition.GetRow(e.RowHandle) as PositionImportInfo;
                if (entity == null)
                {
                    return;
                }
                if (entity.ImportFailAmountNum == 0)
                {
                    return;
                }
                try
                {
                        // The batch number ties the dialog to the failed rows of this import; the
                        // dialog is disposed when it closes.
                        using (OperateLogDialog frm = new OperateLogDialog(entity.BatchNo))
                        {
                            frm.ShowDialog(this.FindForm());
                        }
                    
                }
                catch (Exception ex)
                {
                    OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
                }
            }
        }

        /// <summary>
        /// Refills the bound list in place and refreshes the view, since a plain List does not tell
        /// the grid when its contents change. It also clears the loading panel and enables both
        /// buttons.
        /// </summary>
        public void ImportLogQryComplete(List<PositionImportInfo> logLists)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<PositionImportInfo>>(ImportLogQryComplete), logLists);
                return;
            }
            this._positionImportInfos.Clear();
            this._positionImportInfos.AddRange(logLists);
            this.gvPosition.RefreshData();
            this.gvPosition.HideLoadingPanel();
            this.btnPositionModel.Enabled = true;
            this.btnImport.Enabled = true;
        }

        /// <summary>
        /// Keeps only the latest detail list, using the same disposed check and UI-thread re-post
        /// as the other callbacks.
        /// </summary>
        public void ImportDetailQryComplete(List<ImportDetailInfoEntity> lists)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<ImportDetailInfoEntity>>(ImportDetailQryComplete), lists);
                return;
            }
            this._detailList.Clear();
            this._detailList.AddRange(lists);
        }
    }
}
