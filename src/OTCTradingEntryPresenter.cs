/*
 * Connects an IOTCTradingEntryPanel to OTCTradeService for querying, adding and deleting OTC trade
 * records. Querying runs asynchronously through AsyncManager: the result goes to
 * QueryOTCTradeComplete and a failure goes to FailHandle. Adding and deleting run synchronously on
 * the caller's thread and let exceptions propagate to the caller.
 */
using System;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 场外交易流水录入 Presenter
    /// </summary>
    public class OTCTradingEntryPresenter : IOTCTradingEntryPresenter
    {
        /// <summary>
        /// 场外交易流水录入界面
        /// </summary>
        private IOTCTradingEntryPanel _panel;

        /// <summary>
        /// 场外交易流水Service
        /// </summary>
        private OTCTradeService _service = new OTCTradeService();

        /// <summary>
        /// 构造
        /// </summary>
        public OTCTradingEntryPresenter(IOTCTradingEntryPanel panel)
        {
            _panel = panel;
        }

        /// <summary>
        /// 查询场外交易流水
        /// </summary>
        public void QueryOTCTrade(OTCTradeQueryEntity queryInfo)
        {
            // Nothing is returned here; the panel learns the outcome only through one of its two
            // callbacks.
            GContext.Get<AsyncManager>().BeginInvoke(context =>
            {
                try
                {
                    _panel.QueryOTCTradeComplete(_service.QueryOTCTrade(queryInfo));
                }
                catch (Exception ex)
                {
                    _panel.FailHandle(ex);
                }
            });
        }

        /// <summary>
        /// 新增场外交易流水
        /// </summary>
        public void AddOTCTrade(OTCTradeEntryEntity addEntity)
        {
            // Unlike the query, there is no try/catch here, so a service failure reaches the
            // caller directly.
            _service.AddOTCTrade(addEntity);
        }

        /// <summary>
        /// 删除场外交易流水
        /// </summary>
        public void DeleteOTCTrade(OTCTradeEntryEntity deleteEntity)
        {
            _service.DeleteOTCTrade(deleteEntity);
        }
    }
}
