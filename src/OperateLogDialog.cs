/*
 * Shows the rows of one import batch in a grid. The constructor binds the grid to a list kept for
 * the form's lifetime and loads the strategy records once. On load, a background task fetches the
 * batch rows, fills in strategy, market and security names from those records and the client
 * caches, then replaces the bound list's contents on the UI thread and refreshes the grid. A
 * failure shows an exception box, and the loading panel is hidden whether the task succeeds or
 * fails, provided the form is not yet disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;
using BRITEREX.BaseControlWF;
using BRITEREX.Cache;
using BRITEREX.MixCommon;
using BRITEREX.Menu.Manage.Common;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public partial class OperateLogDialog : FlatForm
    {
        int _batchNo;
        private List<ImportDetailInfoEntity> _logList = new List<ImportDetailInfoEntity>();
        OTCTradeService _service = new OTCTradeService();
        /// <summary>
        /// 导入状态数据
        /// </summary>
        List<StrategyMaintainEntity> _strategyInfoLists = new List<StrategyMaintainEntity>();

        /// <summary>
        /// 构造
        /// </summary>
        public OperateLogDialog(int batchNo)
        {
            InitializeComponent();
            // The grid stays bound to this one list instance. Query clears and refills it rather
            // than assigning a new list, so the binding stays valid.
            gc.DataSource = _logList;
            _batchNo = batchNo;
            // Strategy records are fetched once, before OnLoad runs Query, so every name lookup in
            // setListsValues reads from them.
            _strategyInfoLists = _service.StrategyMaintianQuery();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Query();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void Query()
        {
            gv.ShowLoadingPanel();
            // The batch query runs off the UI thread, and every grid or dialog change is posted
            // back through BeginInvoke.
            GContext.Get<AsyncManager>().BeginInvoke(
                context =>
                {
                    try
                    {
                        List<ImportDetailInfoEntity> results = _service.ImportDatailQry(_batchNo);
                        // Names are resolved on the background thread, before the UI thread
                        // replaces the bound list.
                        setListsValues(results);
                        // The form may be closed before the query returns, and BeginInvoke on a
                        // disposed form would fail, so the update is skipped in that case.
                        if (!IsDisposed)
                        BeginInvoke(new Action(() =>
                        {
                            _logList.Clear();
                            _logList.AddRange(results);
                            gc.RefreshDataSource();
                        }));
                    }
                    catch (Exception e)
                    {
                        if (!IsDisposed)
                        BeginInvoke(new Action(() =>
                        {
                            OMsgBoxUtility.ShowException(FindForm(), e, true);
                        }));
                    }
                    finally
                    {
                        if (!IsDisposed)
                        BeginInvoke(new Action(() =>
                        {
                            gv.HideLoadingPanel();
                        }));
                    }
                });
        }

        private void setListsValues(List<ImportDetailInfoEntity> list)
        {
            foreach (var item in list)
            {
                // Find returns the first record with a matching number, or null. A row with no
                // match shows "-" as its strategy name.
                var tempData = _strategyInfoLists.Find(p => p.StrategyNo == item.StrategyNo);
                item.StrategyName = tempData != null ? tempData.StrategyName : "-";

                // When the security is not in the cache, the issue country becomes an empty string
                // and the report name becomes "-".
                var stock = GContext.Get<IClientCacheReader>().Stock.GetPK(item.ReportCode, item.MarketNo, false);
                string IssueCountry = stock == null ? string.Empty : stock.IssueCountry;
                #region 20151202
                // Rows with PrivateFlag '1' take their market name from the future market cache by
                // market number. All other rows go through the switch below.
                if (item.PrivateFlag == '1')
                {
                    OutFutureMarketEntity entity = OutFutureMarketsCache.Instance.GetPK(item.MarketNo);
                    item.MarketName = entity == null ? "-" : entity.MarketName;
                    item.ReportName = stock == null ? "-" : stock.StockName;
                }
                else
                {
                    switch (item.MarketNo.ToString())
                    {
                        // Market number 8 is named from the security's issue country. For example,
                        // a cached stock with MarketNo 8 passes its IssueCountry to
                        // GetOutMarketName.
                        case "8":
                            item.MarketName = Ultility.GetOutMarketName(IssueCountry, item.MarketNo, true);
                            item.ReportName = stock == null ? "-" : stock.StockName;
                            break;
                        default:
                            item.MarketName = GContext.Get<IClientCacheReader>().Market.GetPK(item.MarketNo, false).MarketName;
                            item.ReportName = stock == null ? "-" : stock.StockName;
                            break;
                    }
                }
                #endregion
            }
        }
    }
}
