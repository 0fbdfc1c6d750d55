/*
 * Backs a split panel for entering and querying OTC trade records. The left side collects one
 * trade (date, fund, market, public or private security code, direction, price, amount, remark),
 * and the right side filters recorded trades and shows them in a grid. Adding or deleting goes
 * through the presenter and then reloads the grid synchronously from OTCTradeService. Querying
 * hands the shared filter to the presenter and waits for QueryOTCTradeComplete or FailHandle,
 * which may be called off the UI thread and are marshalled back to it. The public/private radio
 * buttons decide which code picker is visible, which market list fills the market combo and where
 * the entry panel sits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRITEREX.BaseControlWF;
using BRITEREX.Menu.Manage.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Cache;
using BRITEREX.Common;
namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// OTC交易录入
    /// </summary>  
    public partial class OTCTradingEntryPanel : OUserControl, IOTCTradingEntryPanel
    {
        /// <summary>
        /// Bound to gcMain in OnLoad; QueryOTCTradeComplete refills this list in place, while add
        /// and delete replace it with a new list and rebind the grid.
        /// </summary>
        List<OTCTradeEntryEntity> _dataSource = new List<OTCTradeEntryEntity>();
        private IOTCTradingEntryPresenter _presenter;
        private OTCTradeService _dataService;
        /// <summary>
        /// Read once when the panel is constructed from the session's ShBizDate; it is the default,
        /// the "today" and the upper limit of the trade-date picker, and the value restored on
        /// reset.
        /// </summary>
        DateTime BizDate = ConvertHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);
        /// <summary>
        /// One filter object is reused by query, add and delete, and its four fields are
        /// overwritten from the filter controls before each use.
        /// </summary>
        OTCTradeQueryEntity _queryInfo = new OTCTradeQueryEntity();
        /// <summary>
        /// Market list used by the market combo in private-code mode; public mode uses
        /// ConstMarket.ConstMarketList instead.
        /// </summary>
        List<OutFutureMarketEntity> _outFutureMarketEntityList;
        List<CompanyFundEntity> _companyFundEntityList;
        public OTCTradingEntryPanel()
        {
            InitializeComponent();  
        }


        #region override

        /// <summary>
        /// The presenter and data service are created here, not in the constructor, so nothing that
        /// uses them may run before the control loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            gcMain.DataSource = _dataSource;
            _presenter = new OTCTradingEntryPresenter(this);
            _dataService = new OTCTradeService();
            // Starts the market cache before GetAll reads it.
            OutFutureMarketsCache.Instance.AsyncInit(false);
            _outFutureMarketEntityList = OutFutureMarketsCache.Instance.GetAll();            
            Init();
            rbtPublic.Checked = true;
            privateCode.Visible = false;
            cmbStock.Visible = true;
            if (rbtPublic.Checked)
            {

                #region 市场
                cmbMarket.KeyName = "MarketNo";
                cmbMarket.VisibleColumnNames = "MarketNo,MarketName";
                cmbMarket.DataSource = ConstMarket.ConstMarketList;
                // Public codes are limited to market "8" and issue countries US and HK, which is
                // the case cmbStock_HSValueChanged uses to pick a currency unit.
                this.cmbStock.MarketLimit = "8";
                this.cmbStock.StockTypeLimit = "1";
                this.cmbStock.LimitIssueContury = "US,HK";
                this.cmbStock.Refresh();
                #endregion
            }
            else
            {

                #region 市场
                cmbMarket.KeyName = "MarketNo";
                cmbMarket.VisibleColumnNames = "MarketNo,MarketName";
                cmbMarket.DataSource = _outFutureMarketEntityList;
                #endregion
            }
            
            _companyFundEntityList = _dataService.QueryFundAsset();
            if (_companyFundEntityList.Count > 0)
            {
                // Removes duplicate FundIds and keeps the first occurrence: FundIds [3, 5, 3] give
                // FindIndex results 0, 1, 0 against indices 0, 1, 2, so the third entry is dropped
                // and [3, 5] remains.
                this._companyFundEntityList = _companyFundEntityList.Where((x, i) => _companyFundEntityList.FindIndex(n => n.FundId == x.FundId) == i).ToList();
            }
            cmbFund.KeyName = "FundId";
            cmbFund.VisibleColumnNames = "FundId,FundName";
            cmbFund.DataSource = _companyFundEntityList;
            cmbFund.Refresh();
            cmbqueryFund.KeyName = "FundId";
            cmbqueryFund.VisibleColumnNames = "FundId,FundName";
            cmbqueryFund.DataSource = _companyFundEntityList;
            cmbqueryFund.Refresh();
            // Selects the first fund so that the required-fund check in btnAdd_Click passes by
            // default.
            cmbqueryFund.ItemIndex = 0;
            cmbEntrustDirection.ItemIndex = 0;
            // Public mode starts with the 28-pixel cmbStock, so the entry panel moves up from its
            // designer position of 222 to 193, keeping the same 11-pixel gap below the picker (154
            // + 28 + 11).
            this.oPanel3.Location = new System.Drawing.Point(7, 193);
            this.oSplitContainer1.CollapseClick += oSplitContainer1_CollapseClick;
            base.OnLoad(e);
        }

        /// <summary>
        /// Keeps a 15-pixel strip of the collapsed left pane so btnExpand stays reachable, and
        /// hides the button again whenever the pane is not closed.
        /// </summary>
        void oSplitContainer1_CollapseClick(object sender, EventArgs e)
        {
            if (oSplitContainer1.SpliterPanelState == HSUCF.Controls.SplitContainer.hsSpliterPanelState.Close)
            {
                btnExpand.Visible = true;
                this.oSplitContainer1.SplitterDistance = 15;
            }
            else
            {
                btnExpand.Visible = false;
            }
        }
        /// <summary>
        /// Sets up the date pickers; called only from OnLoad, so the ValueChanged handler is
        /// attached once.
        /// </summary>
        private void Init()
        {
            this.lblDate.Today = BizDate;
            this.lblDate.Value = BizDate;
            // Trade dates later than the business date cannot be chosen.
            this.lblDate.MaxDate = BizDate;

            cmbEntrustDirection.RefreshData();
            //市场
            cmbMarket.ItemIndex = 0;
            // The query range uses the session's SqBizDate, not the ShBizDate behind BizDate, and
            // both ends start on that day with it as the latest allowed date.
            int qsDate = GContext.Get<IAppSession>().BizDate.SqBizDate;
            this.lblBeginDate.Today = qsDate.IntToDate(0);
            this.lblBeginDate.MaxDate = this.lblBeginDate.Today;
            this.lblEndDate.Today = this.lblBeginDate.Today;
            this.lblEndDate.MaxDate = this.lblBeginDate.Today;
            this.lblEndDate.MinDate = this.lblEndDate.Today;

            // The handler is attached before the begin date is assigned, so any change that
            // assignment raises already updates the end date's minimum.
            this.lblBeginDate.ValueChanged += new EventHandler(lblBeginDate_ValueChanged);
            this.lblBeginDate.DateIntegerValue = qsDate;
            this.lblEndDate.DateIntegerValue = qsDate;
        }
        #endregion

        #region IOTCTradingEntryPanel 成员

        /// <summary>
        /// Ends a failed asynchronous request by hiding the loading panel and re-enabling the four
        /// buttons that btnQuery_Click disabled. It returns early once the control is disposed, and
        /// re-posts itself through BeginInvoke when called from another thread.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            gvMain.HideLoadingPanel();
            btnQuery.Enabled = true;
            btnDelete.Enabled = true;
            btnAdd.Enabled = true;
            btnReset.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex);
        }

        /// <summary>
        /// Receives query results with the same disposal and thread checks as FailHandle, then
        /// fills the display name of each row's direction from the client dictionary before showing
        /// the rows.
        /// </summary>
        public void QueryOTCTradeComplete(List<OTCTradeEntryEntity> list)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<List<OTCTradeEntryEntity>>(QueryOTCTradeComplete), list);
                return;
            }
            foreach (OTCTradeEntryEntity entity in list)
            {
                entity.EntrustDirectionName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, entity.EntrustDirection.ToString(), false).SubDicName;

            }
            // The list is cleared and refilled in place rather than replaced, so the grid's
            // existing binding to _dataSource sees the new rows after RefreshData.
            _dataSource.Clear();
            _dataSource.AddRange(list);
            gvMain.RefreshData();
            gvMain.HideLoadingPanel();

            btnQuery.Enabled = true;
            btnDelete.Enabled = true;
            btnAdd.Enabled = true;
            btnReset.Enabled = true;
        }

        #endregion
        #region 重置
        /// <summary>
        /// Restores the entry fields to their defaults: business date, first fund, direction and
        /// market, no selected code, public mode, and zero price and amount. The private picker is
        /// also emptied and limited to the market now selected.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {


            this.lblDate.Value = BizDate;
            cmbqueryFund.ItemIndex = 0;
            cmbEntrustDirection.ItemIndex = 0;
            cmbMarket.ItemIndex = 0;
            this.cmbStock.SelectedStockCache = new StockCache();
            this.rbtPublic.Checked = true;
            this.cmbEntrustDirection.Text = string.Empty;
            this.numPrice.Value = 0;
            this.numAmount.Value = 0;
            this.privateCode.MarketLimit = cmbMarket.Value == "" ? string.Empty : cmbMarket.Value;
            this.privateCode.ClearStockCode();
            this.oRemark.Text = string.Empty;
        }
        #endregion
        #region 新增
        /// <summary>
        /// Checks the required fields in order and stops at the first missing one with a tip. It
        /// then builds the trade, sends it through the presenter and reloads the grid directly from
        /// the service using the current query filters.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DateTime date = this.lblDate.Value;
            if (date.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的开始日期!");
                return;
            }
            if (this.cmbqueryFund.Value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的产品名称!");
                return;
            }
            if (this.cmbMarket.Value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的交易市场!");
                return;
            }
            // Only the code picker matching the selected mode is required; the hidden picker's
            // value is ignored.
            if (this.cmbStock.StockCode.ToString() == string.Empty && this.rbtPublic.Checked)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的证券代码!");
                return;
            }
            if (this.privateCode.StockCode.ToString() == string.Empty && this.rbtPrivate.Checked)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的证券代码!");
                return;
            }
            if (this.cmbEntrustDirection.Value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的委托方向!");
                return;
            }
            decimal value = numPrice.Value;
            if (value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的价格!");
                return;
            }
            if (this.numAmount.Value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入新增的数量!");
                return;
            }
            
            OTCTradeEntryEntity entity = new OTCTradeEntryEntity();
            // The date is stored as a yyyyMMdd integer, so 12 May 2021 becomes 20210512.
            entity.BusinessDate = int.Parse(this.lblDate.Value.ToString("yyyyMMdd"));
            // '0' marks a public code and '1' a private one, and ReportCode comes from the picker
            // of the same mode.
            entity.PrivateFlag = this.rbtPublic.Checked ? '0' : '1';
            entity.FundId = int.Parse(this.cmbqueryFund.Value);
            entity.MarketNo = int.Parse(this.cmbMarket.Value);
            entity.ReportCode = this.rbtPublic.Checked ? this.cmbStock.StockCode : this.privateCode.StockCode;
            entity.EntrustDirection = int.Parse(this.cmbEntrustDirection.Value);
            entity.DealPrice = Convert.ToDouble(this.numPrice.Value);
            entity.DealAmount = Convert.ToDouble(this.numAmount.Value);
            entity.Remark = this.oRemark.Text;
            entity.RealdealSerialNo = 0;
            _presenter.AddOTCTrade(entity);


            _queryInfo.BeginDate = lblBeginDate.DateIntegerValue;
            _queryInfo.EndDate = lblEndDate.DateIntegerValue;
            _queryInfo.FundIdList = cmbFund.Value;
            _queryInfo.StockName = lblContractName.Value;

            // Reloads synchronously, unlike the Query button, so the success message appears only
            // after the grid shows the refreshed list.
            this._dataSource = this._dataService.QueryOTCTrade(this._queryInfo);
            this.gcMain.DataSource = this._dataSource;
            this.gcMain.RefreshDataSource();
            OMsgBoxUtility.ShowSuccess(this.FindForm(), "新增成功！");

        }
        #endregion

        #region 查询
        /// <summary>
        /// Disables the four action buttons until QueryOTCTradeComplete or FailHandle runs, because
        /// each of those re-enables them.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.btnQuery.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnAdd.Enabled = false;
            this.btnReset.Enabled = false;
            RefreshData();
        }
        /// <summary>
        /// Copies the filter controls into _queryInfo, shows the loading panel and starts the
        /// presenter query; the grid is filled later by QueryOTCTradeComplete.
        /// </summary>
        private void RefreshData()
        {
            DateTime date = this.lblBeginDate.Value;
            if (date.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入查询开始日期!");
                return;
            }
            if (this.lblEndDate.Value.ToString() == string.Empty)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请输入查询结束日期!");
                return;
            }
            _queryInfo.BeginDate = lblBeginDate.DateIntegerValue;
            _queryInfo.EndDate = lblEndDate.DateIntegerValue;
            _queryInfo.FundIdList = cmbFund.Value;
            _queryInfo.StockName = lblContractName.Value;
            gvMain.ShowLoadingPanel();
            _presenter.QueryOTCTrade(this._queryInfo);
            
        }
        #endregion
        #region 删除
        /// <summary>
        /// Deletes only the row whose handle is the first entry of GetSelectedRows, even when
        /// several rows are selected, and asks for confirmation first. Exceptions from the delete
        /// or the reload are caught and shown instead of propagating.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvMain.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选中需要删除的记录！");
                return;
            }
            OTCTradeEntryEntity deleteItem = gvMain.GetRow(selectedRows[0]) as OTCTradeEntryEntity;
            if (deleteItem == null)
            {
                return;
            }
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "确认删除？"))
            {
                return;
            }
            try
            {
                this._presenter.DeleteOTCTrade(deleteItem);


                _queryInfo.BeginDate = lblBeginDate.DateIntegerValue;
                _queryInfo.EndDate = lblEndDate.DateIntegerValue;
                _queryInfo.FundIdList = cmbFund.Value;
                _queryInfo.StockName = lblContractName.Value;

                this._dataSource = this._dataService.QueryOTCTrade(this._queryInfo);
                this.gcMain.DataSource = this._dataSource;
                this.gcMain.RefreshDataSource();
                OMsgBoxUtility.ShowSuccess(this.FindForm(), "记录删除成功！");
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex);
            }
            
        }
        #endregion

        #region 日历选中状态设置
        /// <summary>
        /// Keeps the end date from being earlier than the begin date by raising its minimum
        /// whenever the begin date changes.
        /// </summary>
        private void lblBeginDate_ValueChanged(object sender, EventArgs e)
        {
            this.lblEndDate.MinDate = this.lblBeginDate.Value;
        }
        #endregion
        #region 公共代码选择与私有代码切换事件
        /// <summary>
        /// Runs on every change to the public button, including when the private button is chosen
        /// and the public button is cleared. It swaps the visible code picker, switches the market
        /// combo between the constant market list and the external market list, and moves the entry
        /// panel.
        /// </summary>
        private void rbtPublic_CheckedChanged(object sender, EventArgs e)
        {

            if (this.rbtPublic.Checked)
            {
                this.cmbStock.Visible = true;
                this.privateCode.Visible = false;


               #region 市场显示内容更新
                cmbMarket.KeyName = "MarketNo";
                cmbMarket.VisibleColumnNames = "MarketNo,MarketName";
                cmbMarket.DataSource = ConstMarket.ConstMarketList;
                cmbMarket.Refresh();
               #endregion


                this.oPanel3.Location = new System.Drawing.Point(7, 193);

            }
            else
            {
                this.privateCode.Visible = true;
                this.cmbStock.Visible = false;



               #region 市场显示内容更新
                cmbMarket.KeyName = "MarketNo";
                cmbMarket.VisibleColumnNames = "MarketNo,MarketName";
                cmbMarket.DataSource = _outFutureMarketEntityList;
                cmbMarket.Refresh();
               #endregion

                // The private picker is limited to whichever market the refreshed combo now holds.
                this.privateCode.MarketLimit = cmbMarket.Value == "" ? string.Empty : cmbMarket.Value;
                this.privateCode.Refresh();
                // The private picker is 56 pixels tall, so the panel sits at 222 (155 + 56 + 11)
                // instead of 193.
                this.oPanel3.Location = new System.Drawing.Point(7, 222);
            }
        }

        /// <summary>
        /// A market change clears the code already picked in the active picker and restricts later
        /// code lookups to the new market.
        /// </summary>
        private void cmbMarket_ValueChanged(object sender, EventArgs e)
        {
            if (this.rbtPublic.Checked)
            {
                this.cmbStock.SelectedStockCache = new StockCache();
                this.cmbStock.MarketLimit = this.cmbMarket.Value == "" ? string.Empty : this.cmbMarket.Value;
            }
            else
            {
                this.privateCode.ClearStockCode();
                this.privateCode.MarketLimit = this.cmbMarket.Value == "" ? string.Empty : this.cmbMarket.Value;
                this.privateCode.Refresh();
            }
            
            
        }

        /// <summary>
        /// 根据合约代码改变价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void privateCode_HSValueChanged(object sender, EventArgs e)
        {
            if(this.privateCode.StockCode != string.Empty)
            {
                // Looks up the contract by market number and code; int.Parse throws if the market
                // value is not numeric. The dictionary then maps its settlement currency to a
                // display name.
                OutFutureContractEntity outFutureContractEntity = OutFutureContractsCache.Instance.GetPK(int.Parse(cmbMarket.Value), this.privateCode.StockCode);
                IDictionaryCache dict = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610406, outFutureContractEntity.SettleCurrencyNo, false);
                // Falls back to the raw settlement currency value when the dictionary has no
                // entry.
                string unit = dict.IsNull() ? outFutureContractEntity.SettleCurrencyNo : dict.SubDicName;
                
                numPrice.NumericUpDownUnit = unit;
                // The unit label grows 12 pixels for each character after the first: a
                // two-character unit gives 24 + 12 = 36.
                numPrice.LabelUnitWidth = 24 + (unit.Length - 1) * 12;
            }
            else
            {
                numPrice.NumericUpDownUnit = "元";
                numPrice.LabelUnitWidth = 24;
            }
                
        }
        /// <summary>
        /// 证券代码改变，单位跟着变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStock_HSValueChanged(object sender, EventArgs e)
        {
            // Only market "8" gets a foreign unit: an HK issue country shows 港元, and any other
            // issue country shows 美元. Both use width 38, while every other case returns to 元 at
            // width 24.
            if (this.cmbMarket.Value == "8")
            {
                if (this.cmbStock.SelectedStockCache != null)
                {
                    if(this.cmbStock.SelectedStockCache.IssueCountry == "HK")
                    {
                        numPrice.NumericUpDownUnit = "港元";
                        numPrice.LabelUnitWidth = 38;
                    }
                    else
                    {
                        numPrice.NumericUpDownUnit = "美元";
                        numPrice.LabelUnitWidth = 38;
                    }
                }
                else
                {
                    numPrice.NumericUpDownUnit = "元";
                    numPrice.LabelUnitWidth = 24;
                }
            }
            else
            {
                numPrice.NumericUpDownUnit = "元";
                numPrice.LabelUnitWidth = 24;
            }
            
        }
        #endregion

        #region 面板展开

        /// <summary>
        /// Calling the collapse handler after Expand makes the button's visibility follow the
        /// splitter's new state.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            this.oSplitContainer1.Expand();
            btnExpand.Visible = false;
            oSplitContainer1_CollapseClick(null, null);
        }
        #endregion
    }
}
