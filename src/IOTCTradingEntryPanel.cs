/*
 * Receives OTC trade query results as a list, or the exception when an operation fails.
 */
using System;
using System.Collections.Generic;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// OTC交易登记接口--同View的交互
    /// </summary>
    public interface IOTCTradingEntryPanel
    {
        void FailHandle(Exception ex);

        void QueryOTCTradeComplete(List<OTCTradeEntryEntity> list);
    }
}
