/*
 * Reads executed trades for strategy tagging and writes strategy assignments back.
 * QueryStrategyTag sends the filter to the trade query and maps each returned row one-to-one into
 * a StrategyTagEntity. ModifyStrategy sends the edited entities in one batch call, carrying only
 * the trade's date and serial numbers, the foreign-market flag, and the chosen StrategyNo. Any
 * failure in either method, including a non-zero ErrorNo, is rethrown wrapped in an OException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Service.OP;


namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class StrategyTagService
    {
        /// <summary>
        /// 利润明细分析查询(策略管理)
        /// </summary>
        /// <param name="queryInfo"></param>
        public List<StrategyTagEntity> QueryStrategyTag(StrategyTagQueryEntity queryInfo)
        {
            try
            {
                // RequestNum is fixed at 40000 for every query and is not taken from queryInfo.
                LSINPUT_利润表_成交查询 input = new LSINPUT_利润表_成交查询()
                {
                    BeginDate = queryInfo.BeginDate,
                    EndDate = queryInfo.EndDate,
                    FundIdList = queryInfo.FundIdList,
                    AssetIdList = queryInfo.AssetIdList,
                    FutureKindIdList = queryInfo.FutureKindIdList,
                    StockTypeList = queryInfo.StockTypeList,
                    ReportCode = queryInfo.ReportCode,
                    StockName = queryInfo.StockName,
                    StrategyName = queryInfo.StrategyName,
                    RequestNum = 40000
                };
                LSOUTPUT_利润表_成交查询 output = GContext.Get<LSControllerOP>().LS_利润表_成交查询.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("利润表成交查询出错", output.ErrorInfo);
                // A null row collection is an error, not an empty result. An empty list is
                // returned only when Rows exists but is empty.
                if (output.Rows == null)
                    throw new OException("利润表成交查询出错", "利润表成交查询出错信息为空");

                // The fields are copied as they are, with no cache lookups or derived names, so
                // the entity shows exactly what the service returned.
                var list = output.Rows.Select(p => new StrategyTagEntity
                {
                    BusinessDate = p.BusinessDate,
                    RealdealSerialNo = p.RealdealSerialNo,
                    EntrustSerialNo = p.EntrustSerialNo,
                    StrategyNo = p.StrategyNo,
                    StrategyName = p.StrategyName,
                    StrategyType = p.StrategyType,
                    SchemetypeName = p.SchemetypeName,
                    FundId = p.FundId,
                    FundName = p.FundName,
                    AssetId = p.AssetId,
                    AssetName = p.AssetName,
                    MarketNo = p.MarketNo,
                    ReportCode = p.ReportCode,
                    StockName = p.StockName,
                    AssetType=p.AssetType,
                    StockType = p.StockType,
                    FutureKindId = p.FutureKindId,
                    EntrustDirection = p.EntrustDirection,
                    OptionCoveredFlag = p.OptionCoveredFlag,
                    OperatorNo = p.OperatorNo,
                    DealAmount = p.DealAmount,
                    DealPrice = p.DealPrice,
                    DealBalance = p.DealBalance,
                    Linkman = p.Linkman,
                    PrivateFlag = p.PrivateFlag,
                    IsForeignmarketFlag = p.IsForeignmarketFlag
                }).ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw new OException("利润表成交查询出错", ex);
            }
        }

        /// <summary>
        /// 策略标记维护
        /// </summary>
        /// <param name="list"></param>
        public void ModifyStrategy(List<StrategyTagEntity> list)
        {
            try
            {
                LSINPUT_利润表_策略标记 input = new LSINPUT_利润表_策略标记();
                // BusinessDate is sent as DealDate. Only these five fields are sent, so changes to
                // any other property of the entities are not written back.
                input.Rows.AddRange(list.Select(p => new ostrategymark
                {
                    DealDate = p.BusinessDate,
                    RealdealSerialNo = p.RealdealSerialNo,
                    EntrustSerialNo = p.EntrustSerialNo,
                    StrategyNo = p.StrategyNo,
                    IsForeignmarketFlag = p.IsForeignmarketFlag
                }));

                // All rows go in one call, and the service reports a single ErrorNo for the whole
                // batch. An empty list still makes the call, with no rows.
                LSOUTPUT_利润表_策略标记 output = GContext.Get<LSControllerOP>().LS_利润表_策略标记.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("利润表策略标记出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略标记出错", ex);
            }
        }
    }
}
