/*
 * Lists trade records for a date range and a set of filters, merges the fills of one order into
 * summary rows, and lets the user assign a strategy to the selected rows. Queries and strategy
 * changes go through the presenter created in OnLoad, which answers on QueryStrategyTagComplete,
 * ModifyStrategyTagComplete or FailHandle; each answer is moved onto the UI thread first. Each
 * query result is given display names and the keys PrimaryKey and ParentKey, and is kept as
 * shallow copies in _detailLists so the detail checkbox can rebuild the merged or flat view
 * without querying again. In the merged view the children of summary rows are held in
 * _childrenLists, and the strategy action expands a selected summary row into those children. The
 * grid stays bound to the one _dataSource list, which is cleared and refilled in place.
 */
using BRITEREX.BaseControlWF;
using BRITEREX.BizControlWF.GridControls;
using System;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Menu.Manage.Common;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using TORREBEX.Controls;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraGrid.Views.Layout;
using BRITEREX.MixCommon;
using BRITEREX.Service.OP;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public partial class StrategyTagPanel : OUserControl, IStrategyTagPanel
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        private StrategyTagQueryEntity _queryInfo = new StrategyTagQueryEntity();
        /// <summary>
        /// 主presenter
        /// </summary>
        private IStrategyTagPresenter _presenter;
        /// <summary>
        /// 数据源
        /// </summary>
        private List<StrategyTagEntity> _dataSource = new List<StrategyTagEntity>();
        /// <summary>
        /// 策略维护层级
        /// </summary>
        private List<StrategyMaintainLevelEntity> _strategyMaintainLevelList = new List<StrategyMaintainLevelEntity>();
        /// <summary>
        /// 策略维护层级Service
        /// </summary>
        private StrategyMaintianService _strategyMaintianService = new StrategyMaintianService();
        /// <summary>
        /// 基金经理树
        /// </summary>
        private List<CompanyFundEntity> _companyFundEntityList;
        /// <summary>
        /// 数据源 包含子节点
        /// </summary>
        private List<StrategyTagEntity> _childrenLists = new List<StrategyTagEntity>();
        /// <summary>
        /// 显示成交明细
        /// </summary>
        private List<StrategyTagEntity> _detailLists = new List<StrategyTagEntity>();

        /// <summary>
        /// 构造
        /// </summary>
        public StrategyTagPanel()
        {
            // Builds the designer controls first so gcView exists. The grid is bound once to
            // _dataSource, and later code refills that same list in place and refreshes the grid
            // rather than binding a new list.
            this.InitializeComponent();
            this.gcView.DataSource = _dataSource;
        }

        /// <summary> 页面加载时
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer no presenter or service call is made; returning here also skips
            // base.OnLoad.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // The presenter gets this panel and reports back through QueryStrategyTagComplete,
            // ModifyStrategyTagComplete and FailHandle. RefreshData and btnStrategy_Click call it,
            // so it has to be set here before any button can be used.
            this._presenter = new StrategyTagPresenter(this);

            //初始化
            Init();
            // Applies the saved column visibility before any data arrives.
            SetColumnVisble();

            //提前初始化市场信息
            OutFutureMarketsCache.Instance.AsyncInit();

            //查询产品及基金经理信息
            _companyFundEntityList = _strategyMaintianService.QueryFundAsset();            
            // Starts empty, so the fund combo still gets a source when the query returns no rows.
            var cmbFundEntityList = new List<CompanyFundEntity>();
            // The query returns rows that each carry a fund and an asset; the full list stays in
            // _companyFundEntityList because cmbFund_ValueChanged later pulls each chosen fund's
            // asset rows from it. For the fund combo only the first row of each FundId is kept,
            // since FindIndex returns the first match. Example: FundIds 1, 1, 2 at indexes 0, 1,
            // 2; FindIndex for fund 1 gives 0, so index 1 is dropped and two rows remain.
            if (_companyFundEntityList.Count > 0)
            {
                //产品去重
                cmbFundEntityList = _companyFundEntityList.Where((x, i) => _companyFundEntityList.FindIndex(n => n.FundId == x.FundId) == i).ToList();
            }
            // 产品下拉 绑定基金经理关系
            this.cmbFund.KeyName = "FundId";
            this.cmbFund.VisibleColumnNames = "FundId,FundName";
            this.cmbFund.DataSource = cmbFundEntityList;
            this.cmbFund.Refresh();

            //证券类别
            this.cboReportTypeDic.Includes = "";
            this.cboReportTypeDic.RefreshData();

            //期货品种
            this.cmbKind.KeyName = "FutureKindId";
            this.cmbKind.VisibleColumnNames = "FutureKindId,FutureKindName";
            this.cmbKind.DataSource = FutureKindCache.Instance.ForceFutureKindInfo();

            //策略维护层级
            _strategyMaintainLevelList = _strategyMaintianService.StrategyMaintianLevelQuery();

            base.OnLoad(e);
        }

        /// <summary>
        /// 表格字段 Visble状态控制样式
        /// </summary>
        private void SetColumnVisble()
        {
            // A field of the full field list is made visible only if the saved config marks it
            // visible, and is hidden otherwise, including when the saved config does not list it.
            // Grid columns outside the full list are left as they are. Each ParamName in the full
            // list has to match a field of a gvView column, because the column is used without a
            // check.
            var ColumnAll = StrategyTagField.StrategyTagFieldSeletConfigList;
            var allField = new List<string>();
            foreach (var item in ColumnAll)
            {
                allField.Add(item.ParamName);
            }

            var selectConfig = StrategyTagFieldSeletConfig.GetFieldList();
            var selVisbleField = new List<string>();
            foreach (var item in selectConfig)
            {
                if (item.IsVisible)
                {
                    selVisbleField.Add(item.ParamName);
                }
            }
            foreach (var item in allField)
            {
                if (selVisbleField.Contains(item))
                {
                    this.gvView.Columns.ColumnByFieldName(item).Visible = true;
                }
                else
                {
                    this.gvView.Columns.ColumnByFieldName(item).Visible = false;
                }
            }
            this.gcView.RefreshDataSource();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void Init()
        {
            //开始结束时间
            var sqbizDate = GContext.Get<IAppSession>().BizDate.SqBizDate;
            // The session business date is an integer date. It becomes Today and the upper bound
            // of both pickers, so no date after the business date can be picked.
            this.lblBeginDate.Today = sqbizDate.IntToDate();
            this.lblBeginDate.MaxDate = this.lblBeginDate.Today;
            this.lblEndDate.Today = this.lblBeginDate.Today;
            this.lblEndDate.MaxDate = this.lblBeginDate.Today;
            // The end picker's lower bound starts at the business date; lblBeginDate_ValueChanged
            // then moves it to whatever begin date is picked.
            this.lblEndDate.MinDate = this.lblEndDate.Today;
            // The handler is attached before the values are assigned, so if setting the begin date
            // raises ValueChanged, the end picker's MinDate follows it at once.
            this.lblBeginDate.ValueChanged += new EventHandler(this.lblBeginDate_ValueChanged);
            // Both pickers default to the business date, a range of one day.
            this.lblBeginDate.DateIntegerValue = sqbizDate;
            this.lblEndDate.DateIntegerValue = sqbizDate;
        }

        #region 权限相关

        /// <summary>
        /// 数据获取失败的处理方法 权限
        /// </summary>
        /// <param name="ex">抛出的异常</param>
        public void FailHandle(Exception ex)
        {
            // Presenter callbacks may arrive off the UI thread or after the panel is closed. A
            // disposed panel ignores them, and calls from another thread are posted again to the
            // UI thread with BeginInvoke.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(this.FailHandle), ex);
            }
            else
            {
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.InnerException != null)
                    {
                        // Only an error whose second-level inner exception message contains the
                        // row-limit text is shown as a plain warning with that message. Every
                        // other failure, including one with fewer than two inner levels, shows the
                        // whole exception.
                        if (ex.InnerException.InnerException.Message.Contains("查询结果条数超过了"))
                        {
                            OMsgBoxUtility.ShowWarning(FindForm(), ex.InnerException.InnerException.Message);
                        }
                        else
                        {
                            OMsgBoxUtility.ShowException(FindForm(), ex);
                        }
                    }
                    else
                    {
                        OMsgBoxUtility.ShowException(FindForm(), ex);
                    }
                }
                else
                {
                    OMsgBoxUtility.ShowException(FindForm(), ex);
                }
                // Re-enables the four buttons RefreshData disables and hides its loading panel, so
                // a failed query leaves the screen usable.
                this.btnStrategy.Enabled = true;
                this.btnQuery.Enabled = true;
                this.btnSelectAll.Enabled = true;
                this.btnSelectReverse.Enabled = true;
                this.gvView.HideLoadingPanel();
            }

        }
        #endregion

        /// <summary>
        /// 策略标记结果查询入口
        /// </summary>
        /// <param name="dealList">成交信息</param>
        public void QueryStrategyTagComplete(List<StrategyTagEntity> dealList)
        {
            // Follows the same threading rule as FailHandle.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<StrategyTagEntity>>(QueryStrategyTagComplete), dealList);
            }
            else
            {
                // Both lists belong to the previous result and are rebuilt from dealList below.
                _childrenLists.Clear();
                _detailLists.Clear();

                // Each row gets its display texts from the client cache before its keys are built.
                // Dictionary 610402 is the same one cboReportTypeDic uses for its items.
                foreach (StrategyTagEntity item in dealList)
                {
                    //买卖方向
                    item.EntrustDirectionName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, item.EntrustDirection.ToString()).SubDicName;
                    //证券类别
                    item.StockTypeName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610402, item.StockType.ToString()).SubDicName;
                    //期货品种
                    if (item.FutureKindId != 0)
                    {
                        // A FutureKindId of 0, or one the dictionary lacks, shows as "-".
                        var fund = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610404, item.FutureKindId.ToString());
                        if (!fund.IsNull())
                            item.FutureKindName = fund.SubDicName;
                        else
                            item.FutureKindName = "-";
                    }
                    else
                    {
                        item.FutureKindName = "-";
                    }

                    //市场
                    var stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(item.ReportCode, item.MarketNo);
                    var issueCountry = stockInfo.IssueCountry;
                    // Foreign rows take their market name from Ultility.GetOutMarketName, except
                    // rows with PrivateFlag '1', which show "-". Domestic rows use the market
                    // cache, except the GH special market, which also goes through
                    // GetOutMarketName with the stock's issue country.
                    if (item.IsForeignmarketFlag == '1')
                    {
                        item.MarketName = item.PrivateFlag == '1' ? "-" : Ultility.GetOutMarketName(issueCountry, item.MarketNo);
                    }
                    else
                    {
                        if (item.MarketNo == SpecialMarketNo.MARKETNO_GH.ToInt())
                        {
                            item.MarketName = Ultility.GetOutMarketName(issueCountry, item.MarketNo);
                        }
                        else
                        {
                            item.MarketName = GContext.Get<IClientCacheReader>().Market.GetPK(item.MarketNo).MarketName;
                        }
                    }

                    //rowkey 业务日期+成交流水号+委托流水号+是否境外标记
                    item.PrimaryKey = $"{item.BusinessDate}_" +
                                        $"{item.RealdealSerialNo}_" +
                                        $"{item.EntrustSerialNo}_" +
                                        $"{item.IsForeignmarketFlag}";
                    //业务日期 string
                    item.BusinessDateStr = item.BusinessDate.ToString("0000/00/00");

                    //操作员
                    item.OperatorName = GContext.Get<IClientCacheReader>().Operator.GetPK(item.OperatorNo).OperatorName;

                    item.OptionCoveredFlagText = item.OptionCoveredFlag == '1' ? "是" : "-";

                    // PrimaryKey joins business date, deal serial, entrust serial and foreign
                    // flag. Domestic rows that have an entrust serial share a ParentKey that has 0
                    // in place of the deal serial, so all fills of one order group together. Other
                    // rows use their own PrimaryKey and stand alone. Example with business date D:
                    // fills D_88_1001_0 and D_89_1001_0 both get ParentKey D_0_1001_0.
                    if (item.EntrustSerialNo != 0 && item.IsForeignmarketFlag == '0')
                    {
                        item.ParentKey = $"{item.BusinessDate}_0_" +
                                      $"{ item.EntrustSerialNo}_" +
                                      $"{item.IsForeignmarketFlag}";
                    }
                    else
                    {
                        item.ParentKey = $"{item.BusinessDate}_" +
                                        $"{item.RealdealSerialNo}_" +
                                        $"{item.EntrustSerialNo}_" +
                                        $"{item.IsForeignmarketFlag}";
                    }

                    //策略模板
                    var strategyEntity = _strategyMaintainLevelList.Find(p => p.StrategyType == item.StrategyType);
                    // Rows whose StrategyType has no maintenance level keep their existing
                    // SchemetypeName.
                    if (strategyEntity != null)
                    {
                        item.SchemetypeName = strategyEntity.SchemetypeName;
                    }

                    // 复制item
                    _detailLists.Add(item.ShallowCopy());


                }

                // _detailLists now holds shallow copies of every enriched row, taken before
                // DealInfoFun appends summary rows. Unchecked means the merged view.
                if (!this.ockShow.Checked)
                {
                    //显示原始数据
                    var showInfoList = DealInfoFun(dealList);
                    // DealInfoFun appends a summary row for each ParentKey shared by two or more
                    // rows. Rows whose ParentKey is "-1" are treated as summaries, and every row
                    // whose ParentKey equals a summary's PrimaryKey is collected as one of its
                    // children.
                    var childList = new List<StrategyTagEntity>();
                    //找出包含总数计算的数据及子节点
                    foreach (var item in showInfoList)
                    {
                        if (item.ParentKey == "-1")
                        {
                            var key = item.PrimaryKey;
                            List<StrategyTagEntity> currentItem = showInfoList.FindAll(p => p.ParentKey == key);
                            if (currentItem != null)
                            {
                                childList.AddRange(currentItem);
                            }
                        }
                    }
                    // Kept so btnStrategy_Click can expand a selected summary row into these
                    // children.
                    _childrenLists = childList;
                    //在原始数据中 去除  匹配逻辑后存在的原始数据

                    foreach (var removeEntity in childList)
                    {
                        // Each child is removed from the shown list by PrimaryKey, leaving the
                        // summary as the only row for its order. Example: if the summary for
                        // D_0_1001_0 has ParentKey "-1", fills D_88_1001_0 and D_89_1001_0 become
                        // its children and only the summary is shown.
                        StrategyTagEntity removeItem = showInfoList.Find(p => p.PrimaryKey == removeEntity.PrimaryKey);
                        if (removeItem != null)
                        {
                            showInfoList.Remove(removeItem);
                        }
                    }
                    //显示结果按业务日期排倒序
                    showInfoList = showInfoList.OrderByDescending(p => p.BusinessDate).ToList();
                    //查询结果集
                    _dataSource.Clear();
                    // Refilled in place so the binding made in the constructor keeps pointing at
                    // the shown rows.
                    _dataSource.AddRange(showInfoList);
                }
                else
                {
                    //显示结果按业务日期排倒序
                    dealList = dealList.OrderByDescending(p => p.BusinessDate).ToList();
                    //查询结果集
                    _dataSource.Clear();
                    // The detail view shows every row as returned, newest business date first,
                    // with no summary rows.
                    _dataSource.AddRange(dealList);
                }
                //显示数据
                this.gcView.DataSource = _dataSource;
                this.gcView.RefreshDataSource();

                // On success, undoes what RefreshData set, just as FailHandle does on failure.
                this.gvView.HideLoadingPanel();
                this.btnStrategy.Enabled = true;
                this.btnQuery.Enabled = true;
                this.btnSelectAll.Enabled = true;
                this.btnSelectReverse.Enabled = true;
            }
        }

        /// <summary> 产品发生改变时，重新刷新单元 2016-11-14
        /// </summary>
        private void cmbFund_ValueChanged(object sender, EventArgs e)
        {
            //根据选择的产品 进行聚合 刷新基金经理
            var cmbAssetList = new List<CompanyFundEntity>();
            // cmbFund.Value is a comma-separated list of FundIds; an empty value leaves the asset
            // list empty. Example: "3,5" gives every asset row of fund 3, then every asset row of
            // fund 5, taken from the full list rather than the deduplicated one.
            if (this.cmbFund.Value != "")
            {
                var fundIds = this.cmbFund.Value.Split(',');

                foreach (var item in fundIds)
                {
                    // Each id in the value has to parse as an integer.
                    var tempList = _companyFundEntityList.FindAll(p => p.FundId == int.Parse(item));
                    if (tempList != null)
                    {
                        cmbAssetList.AddRange(tempList);
                    }
                }
            }
            this.cmbAsset.KeyName = "AssetId";
            this.cmbAsset.VisibleColumnNames = "AssetId,AssetName";
            this.cmbAsset.DataSource = cmbAssetList;
            this.cmbAsset.Refresh();
        }

        /// <summary> 报告开始日期发生改变时触发
        /// </summary>
        private void lblBeginDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the end date from being set before the begin date; MaxDate stays at the
            // business date.
            this.lblEndDate.MinDate = this.lblBeginDate.Value;//结束日期最小日期=开始日期
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The filters are copied into the shared _queryInfo only here. The requery after a
            // strategy change reuses whatever was last copied, so filter edits made since the last
            // query click are not applied by it.
            _queryInfo.BeginDate = this.lblBeginDate.DateIntegerValue;
            _queryInfo.EndDate = this.lblEndDate.DateIntegerValue;
            _queryInfo.FundIdList = this.cmbFund.Value;
            _queryInfo.AssetIdList = this.cmbAsset.Value;
            _queryInfo.FutureKindIdList = this.cmbKind.Value;
            _queryInfo.StockTypeList = this.cboReportTypeDic.Value;
            _queryInfo.ReportCode = this.lblReportCode.Value;
            _queryInfo.StockName = this.lblReportName.Value;
            _queryInfo.StrategyName = this.lblStrategyName.Value;
            RefreshData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshData()
        {
            // The buttons stay disabled until QueryStrategyTagComplete or FailHandle re-enables
            // them, which blocks a second query or a strategy change while the load runs.
            this.btnStrategy.Enabled = false;
            this.btnQuery.Enabled = false;
            this.btnSelectAll.Enabled = false;
            this.btnSelectReverse.Enabled = false;
            // Sets a timeout of 600 on the query operation before the presenter issues it.
            DataServiceExpansion.SetTimeOut(GContext.Get<LSControllerOP>().LS_利润表_成交查询, 600);
            this.gvView.ShowLoadingPanel();
            _presenter.QueryStrategyTag(_queryInfo);
        }

        /// <summary>
        /// 策略匹配
        /// </summary>
        private void btnStrategy_Click(object sender, EventArgs e)
        {
            // Sets the same timeout of 600 on the strategy-tag operation.
            DataServiceExpansion.SetTimeOut(GContext.Get<LSControllerOP>().LS_利润表_策略标记, 600);
            var selectTagEntity = new List<StrategyTagEntity>();
            var gridDataSource = (this.gvView.DataSource as List<StrategyTagEntity>);

            // Selected plain rows are sent as they are. A selected summary row, with ParentKey
            // "-1", is not sent itself but is replaced by its children from _childrenLists. Rows
            // from a query never get ParentKey "-1", so in the detail view only the selected rows
            // are sent.
            foreach (var item in gridDataSource)
            {
                if (item.Select && item.ParentKey != "-1")
                {
                    selectTagEntity.Add(item);
                }
                if (item.Select && item.ParentKey == "-1")
                {
                    var key = item.PrimaryKey;

                    List<StrategyTagEntity> currentItem = _childrenLists.FindAll(p => p.ParentKey == key);
                    if (currentItem != null)
                    {
                        selectTagEntity.AddRange(currentItem);
                    }
                }
            }
            // An empty selection only shows a message and leaves the buttons enabled.
            if (selectTagEntity.Count == 0)
            {
                OMsgBoxUtility.ShowSuccess(FindForm(), "未选择可以匹配策略的记录!");
                return;
            }
            else
            {
                //设置按钮禁用
                this.btnStrategy.Enabled = false;
                // The buttons are disabled before the dialog opens. A confirmed choice leaves them
                // disabled while the presenter applies it; cancel re-enables them.
                this.btnQuery.Enabled = false;
                this.btnSelectAll.Enabled = false;
                this.btnSelectReverse.Enabled = false;
                // 显示修改界面
                try
                {

                    using (StrategySelectDialog strategySelectDialog = new StrategySelectDialog())
                    {
                       //弹出策略选择窗口
                        if (strategySelectDialog.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            if (selectTagEntity.Count > 0) // 不等于0执行
                            {
                                foreach (var item in selectTagEntity)
                                {
                                    // Every collected row, including children taken from
                                    // _childrenLists, gets the StrategyNo chosen in the dialog,
                                    // and these same objects are passed to the presenter.
                                    item.StrategyNo = strategySelectDialog.ModifyEntity.StrategyNo;
                                }
                                _presenter.ModifyStrategy(selectTagEntity);
                            }
                        }
                        else
                        {
                            //设置按钮恢复可用状态
                            this.btnStrategy.Enabled = true;
                            this.btnQuery.Enabled = true;
                            this.btnSelectAll.Enabled = true;
                            this.btnSelectReverse.Enabled = true;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while showing the dialog or starting the change is rethrown
                    // wrapped in OException.
                    throw new OException("指定策略出错", ex);
                }
            }
        }

        /// <summary>
        /// 对数据进行合并
        /// </summary>
        private List<StrategyTagEntity> DealInfoFun(List<StrategyTagEntity> strategyTagEntityList)
        {

            // Adds one summary row for each ParentKey shared by two or more rows. It is built by
            // the StrategyTagEntity constructor from the group's rows and keyed by that ParentKey.
            // The list passed in is changed and returned, not copied. GroupBy reads the whole
            // source before yielding the first group, so rows added in the loop are not grouped
            // again. Example: three rows with ParentKeys A, A, B give one new row with PrimaryKey
            // A, four rows in all.
            StrategyTagEntity newEntity;
            foreach (IGrouping<string, StrategyTagEntity> group in strategyTagEntityList.GroupBy(p => p.ParentKey))
            {
                if (group.Count() > 1)
                {
                    newEntity = new StrategyTagEntity(group.ToList()); //需要group里面的数据做数学计算
                    newEntity.PrimaryKey = group.Key;
                    strategyTagEntityList.Add(newEntity);
                }
            }
            return strategyTagEntityList;
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every row in the grid. A selected summary row stands for all of its children
            // when btnStrategy_Click runs.
            var gridDataSource = (this.gvView.DataSource as List<StrategyTagEntity>);
            foreach (var item in gridDataSource)
            {
                item.Select = true;
            }
            this.gcView.RefreshDataSource();
        }

        /// <summary>
        /// 反选
        /// </summary>
        private void btnSelectReverse_Click(object sender, EventArgs e)
        {
            // Flips Select on every row in the grid.
            var gridDataSource = (this.gvView.DataSource as List<StrategyTagEntity>);
            foreach (var item in gridDataSource)
            {
                if (item.Select)
                {
                    item.Select = false;
                }
                else
                {
                    item.Select = true;
                }
            }
            this.gcView.RefreshDataSource();
        }

        /// <summary>
        /// Applies the dialog's field list with the same rule as SetColumnVisble: a field of the
        /// full list is visible only if the dialog marks it visible. Cancel changes nothing, and
        /// errors are rethrown wrapped in OException.
        /// </summary>
        private void btnFieldSelect_Click(object sender, EventArgs e)
        {
            try
            {
                using (StrategyTagFieldSelectDialog strategyTagFieldSelect = new StrategyTagFieldSelectDialog())
                {

                    if (strategyTagFieldSelect.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        var ColumnAll = StrategyTagField.StrategyTagFieldSeletConfigList;
                        var allField = new List<string>();
                        foreach (var item in ColumnAll)
                        {
                            allField.Add(item.ParamName);
                        }

                        var selectConfig = strategyTagFieldSelect.StrategyTagFieldList;
                        var selVisbleField = new List<string>();
                        foreach (var item in selectConfig)
                        {
                            if (item.IsVisible)
                            {
                                selVisbleField.Add(item.ParamName);
                            }
                        }

                        foreach (var item in allField)
                        {
                            if (selVisbleField.Contains(item))
                            {
                                this.gvView.Columns.ColumnByFieldName(item).Visible = true;
                            }
                            else
                            {
                                this.gvView.Columns.ColumnByFieldName(item).Visible = false;
                            }
                        }
                        this.gcView.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {

                throw new OException("标记策略字段选择出错", ex);
            }
        }

        /// <summary>
        /// 修改策略标记结果入口
        /// </summary>
        /// <param name="message">返回信息</param>
        public void ModifyStrategyTagComplete(string message)
        {

            // After a successful change the grid is queried again with the last _queryInfo. The
            // buttons left disabled by btnStrategy_Click come back when that query's results or
            // its failure arrive.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(ModifyStrategyTagComplete), message);
            }
            else
            {
                OMsgBoxUtility.ShowSuccess(FindForm(), "指定策略成功，正在进行查询！");
                this.RefreshData();
            }
        }

        /// <summary>
        /// Rebuilds the grid from fresh shallow copies of _detailLists, so the summary rows
        /// DealInfoFun appends never reach _detailLists and repeated toggles don't pile up summary
        /// rows. Before any query _detailLists is empty, and the grid becomes empty. Select flags
        /// set in the grid live on other objects, so they are not carried into the rebuilt rows.
        /// </summary>
        private void ockShow_CheckedChanged(object sender, EventArgs e)
        {
            var showInfoList = new List<StrategyTagEntity>();
            foreach (var item in _detailLists)
            {
                showInfoList.Add(item.ShallowCopy());
            }
            {


                // Uses the same merge steps as QueryStrategyTagComplete, applied to the copies.
                if (!this.ockShow.Checked)
                {
                    //显示原始数据
                    showInfoList = DealInfoFun(showInfoList);
                    var childList = new List<StrategyTagEntity>();
                    //找出包含总数计算的数据及子节点
                    foreach (var item in showInfoList)
                    {
                        if (item.ParentKey == "-1")
                        {
                            var key = item.PrimaryKey;
                            List<StrategyTagEntity> currentItem = showInfoList.FindAll(p => p.ParentKey == key);
                            if (currentItem != null)
                            {
                                childList.AddRange(currentItem);
                            }
                        }
                    }

                    _childrenLists.Clear();
                    // From here on, btnStrategy_Click expands summary rows into these copies
                    // rather than into the objects from the query.
                    _childrenLists = childList;
                    //在原始数据中 去除  匹配逻辑后存在的原始数据
                    foreach (var removeEntity in childList)
                    {
                        StrategyTagEntity removeItem = showInfoList.Find(p => p.PrimaryKey == removeEntity.PrimaryKey);
                        if (removeItem != null)
                        {
                            showInfoList.Remove(removeItem);
                        }
                    }
                    //显示结果按业务日期排倒序
                    showInfoList = showInfoList.OrderByDescending(p => p.BusinessDate).ToList();
                    //查询结果集
                    _dataSource.Clear();
                    _dataSource.AddRange(showInfoList);
                }
                else
                {
                    //查询结果集
                    showInfoList = showInfoList.OrderByDescending(p => p.BusinessDate).ToList();
                    // The detail view shows all copies, newest business date first.
                    _dataSource.Clear();
                    _dataSource.AddRange(showInfoList);
                }
                //显示数据
                this.gcView.DataSource = _dataSource;
                this.gcView.RefreshDataSource();
            }
        }
    }
}
