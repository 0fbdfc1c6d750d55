/*
 * Wraps the LSControllerOP calls for off-exchange trade records, the opening-position import and
 * its logs, fund asset units, and strategies. Each method builds an input object from the caller's
 * entity, makes one synchronous call, and throws OException when ErrorNo is non-zero. It then maps
 * the returned rows one-to-one into client entities. In most methods the try block catches every
 * failure, including the OException thrown inside it, and rethrows it wrapped in a new OException.
 * Callers therefore see one exception type, and the inner exception holds the real cause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Cache;
using BRITEREX.Service.OP;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class OTCTradeService
    {
        /// <summary>
        /// 场外交易流水录入查询
        /// </summary>
        /// <param name="queryInfo"></param>
        public List<OTCTradeEntryEntity> QueryOTCTrade(OTCTradeQueryEntity queryInfo)
        {
            try
            {
                LSINPUT_利润表_场外交易流水查询 input = new LSINPUT_利润表_场外交易流水查询()
                {
                    BeginDate = queryInfo.BeginDate,
                    EndDate = queryInfo.EndDate,
                    FundIdList = queryInfo.FundIdList,
                    StockName = queryInfo.StockName
                };
                LSOUTPUT_利润表_场外交易流水查询 output = GContext.Get<LSControllerOP>().LS_利润表_场外交易流水查询.Call(input);

                // A non-zero ErrorNo means the service rejected the call, and ErrorInfo carries
                // its message, which becomes the inner exception's text.
                if (output.ErrorNo != 0)
                    throw new OException("场外交易流水录入查询出错", output.ErrorInfo);
                // A null row collection is treated as an error, not an empty result. An empty list
                // is returned only when Rows exists but has no items.
                if (output.Rows == null)
                    throw new OException("场外交易流水录入查询出错", "场外交易流水录入信息为空");

                // Rows with PrivateFlag '1' keep the name returned by the service. All other rows
                // get the name from the client stock cache, looked up by ReportCode and MarketNo,
                // so a security missing from the cache fails the whole query.
                var list = output.Rows.Select(p => new OTCTradeEntryEntity
                {
                    PrivateFlag = p.PrivateFlag,
                    BusinessDate = p.BusinessDate,
                    RealdealSerialNo = p.RealdealSerialNo,
                    FundId = p.FundId,
                    FundName = p.FundName,
                    MarketNo = p.MarketNo,
                    ReportCode = p.ReportCode,
                    StockName = p.PrivateFlag == '1' ? p.StockName : GContext.Get<IClientCacheReader>().Stock.GetPK(p.ReportCode, p.MarketNo, false).StockName,
                    EntrustDirection = p.EntrustDirection,
                    TradeCurrencyNo = p.TradeCurrencyNo,
                    DealPrice = p.DealPrice,
                    DealAmount = p.DealAmount,
                    TotalFee = p.TotalFee,
                    Remark = p.Remark
                }).ToList();

                foreach (var item in list)
                {
                    // Only EntrustDirection 1 is shown as buy. Every other value, not just one
                    // specific sell code, is shown as sell.
                    item.EntrustDirectionName = item.EntrustDirection == 1 ? "买入" : "卖出";
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new OException("场外交易流水录入查询出错", ex);
            }
        }

        /// <summary>
        /// 场外交易流水录入新增
        /// </summary>
        /// <param name="addEntity"></param>
        public void AddOTCTrade(OTCTradeEntryEntity addEntity)
        {
            try
            {
                // UpdateType 1 makes the shared maintenance call insert. DeleteOTCTrade reuses the
                // same input type with 3.
                LSINPUT_利润表_场外交易流水维护 input = new LSINPUT_利润表_场外交易流水维护()
                {
                    UpdateType = 1,//insert类型
                    FundId = addEntity.FundId,
                    BusinessDate = addEntity.BusinessDate,
                    PrivateFlag = addEntity.PrivateFlag,
                    MarketNo = addEntity.MarketNo,
                    ReportCode = addEntity.ReportCode,
                    EntrustDirection = addEntity.EntrustDirection,
                    DealPrice = addEntity.DealPrice,
                    DealAmount = addEntity.DealAmount,
                    RealdealSerialNo = addEntity.RealdealSerialNo,
                    Remark = addEntity.Remark
                };
                // TradeCurrencyNo and TotalFee, which the query returns, are not part of this
                // input, so they are not sent on insert.
                LSOUTPUT_利润表_场外交易流水维护 output = GContext.Get<LSControllerOP>().LS_利润表_场外交易流水维护.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("场外交易流水录入新增出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("场外交易流水录入新增出错", ex);
            }
        }

        /// <summary>
        /// 场外交易流水录入删除
        /// </summary>
        /// <param name="deleteEntity"></param>
        public void DeleteOTCTrade(OTCTradeEntryEntity deleteEntity)
        {
            try
            {
                // The whole record is sent, not only its serial number, with UpdateType 3
                // selecting delete.
                LSINPUT_利润表_场外交易流水维护 input = new LSINPUT_利润表_场外交易流水维护()
                {
                    UpdateType = 3,//delete类型
                    FundId = deleteEntity.FundId,
                    BusinessDate = deleteEntity.BusinessDate,
                    PrivateFlag = deleteEntity.PrivateFlag,
                    MarketNo = deleteEntity.MarketNo,
                    ReportCode = deleteEntity.ReportCode,
                    EntrustDirection = deleteEntity.EntrustDirection,
                    DealPrice = deleteEntity.DealPrice,
                    DealAmount = deleteEntity.DealAmount,
                    RealdealSerialNo = deleteEntity.RealdealSerialNo,
                    Remark = deleteEntity.Remark
                };
                LSOUTPUT_利润表_场外交易流水维护 output = GContext.Get<LSControllerOP>().LS_利润表_场外交易流水维护.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("场外交易流水录入删除出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("场外交易流水录入删除出错", ex);
            }
        }

        public List<CompanyFundEntity> QueryFundAsset()
        {
            try
            {
                // No filter is sent, so every fund and asset unit the service returns becomes one
                // entity.
                LSOUTPUT_利润表_产品单元查询 output = GContext.Get<LSControllerOP>().LS_利润表_产品单元查询.Call();

                if (output.ErrorNo != 0)
                    throw new OException("产品单元查询出错", output.ErrorInfo);

                return output.Rows.Select(p => new CompanyFundEntity
                {
                    FundId = p.FundId,
                    FundName = p.FundName,
                    AssetId = p.AssetId,
                    AssetName = p.AssetName
                }).ToList();
            }
            catch (Exception ex)
            {
                throw new OException("产品单元查询出错", ex);
            }
        }

        /// <summary>
        /// 期初持仓导入
        /// </summary>
        /// <param name="importLists"></param>
        public ImportResult ImportPositionLists(List<PositionModelEntity> importLists)
        {
            try
            {
                LSINPUT_利润表_期初持仓导入 input = new LSINPUT_利润表_期初持仓导入();
                // The batch date comes from the first row only. An empty list makes this index
                // throw, and the catch wraps that as an import error.
                input.BusinessDate = importLists[0].BusinessDate;
                // Each entity becomes one ostrategyinitstock row. The entity's own BusinessDate is
                // not copied, so rows are filed under the first row's date whatever their own date
                // is.
                input.Rows.AddRange(importLists.Select(p => new ostrategyinitstock
                {
                    FundId = p.FundId,
                    AssetId = p.AssetId,
                    MarketNo = p.MarketNo,
                    ReportCode = p.ReportCode,
                    PrivateFlag = p.PrivateFlag,
                    StrategyNo = p.StrategyNo,
                    PositionType = p.PositionType,
                    CurrentAmount = p.CurrentAmount,
                    OpenPositionPrice = p.OpenPositionPrice,
                    OpenHolderDate = p.OpenHolderDate,
                    InvestType = p.InvestType,
                    OptionCoveredFlag = p.OptionCoveredFlag
                }));

                //固化方法超时时间延长至10分钟
                GContext.Get<LSControllerOP>().LS_利润表_期初持仓导入.SetTimeOut(600);

                // The SetTimeOut call just above takes effect only if the service's current
                // timeout is exactly 60 seconds. In that case 60 becomes 600, giving a large batch
                // ten minutes instead of one.
                LSOUTPUT_利润表_期初持仓导入 output = GContext.Get<LSControllerOP>().LS_利润表_期初持仓导入.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("期初持仓导入出错", output.ErrorInfo);

                // Only the two counts come back. Per-row errors for a batch are read separately
                // through ImportDatailQry.
                return new ImportResult()
                {
                    ReceiveCount = output.ReceiveCount,
                    SuccessCount = output.SuccessCount
                };
            }
            catch (Exception ex)
            {
                throw new OException("期初持仓导入出错", ex);
            }
        }

        /// <summary>
        /// 期初持仓导入日志查询
        /// </summary>
        public List<PositionImportInfo> ImportLogQry()
        {
            LSOUTPUT_利润表_导入日志查询 output;
            try
            {
                // The call takes no input, so every import batch the service lists is returned.
                output = GContext.Get<LSControllerOP>().LS_利润表_导入日志查询.Call();

                if (output.ErrorNo != 0)
                    throw new OException("期初持仓导入日志查询出错", output.ErrorInfo);

                List<PositionImportInfo> lists = new List<PositionImportInfo>();
                // Rows is used without a null check, unlike the query methods that test Rows
                // first.
                output.Rows.ForEach(p => lists.Add(new PositionImportInfo
                {
                    BatchNo = p.BatchNo,
                    AddDate = p.AddDate,
                    AddTime = p.AddTime,
                    OperatorAdd = p.OperatorAdd,
                    ReceiveCount = p.ReceiveCount,
                    SuccessCount = p.SuccessCount,
                    CurrentAmount = p.CurrentAmount,
                    TotalAmount = p.TotalAmount
                }));
                return lists;
            }
            catch (Exception ex)
            {
                throw new OException("期初持仓导入出错", ex);
            }
        }

        /// <summary>
        /// 期初持仓导入日志明细，错误原因查询
        /// </summary>
        /// <param name="batchNo"></param>
        public List<ImportDetailInfoEntity> ImportDatailQry(int batchNo)
        {
            LSINPUT_利润表_导入错误日志明细查询 input;
            LSOUTPUT_利润表_导入错误日志明细查询 output;
            try
            {
                input = new LSINPUT_利润表_导入错误日志明细查询();
                // Selects one batch by its BatchNo, the same field that ImportLogQry returns for
                // each batch.
                input.BatchNo = batchNo;
                output = GContext.Get<LSControllerOP>().LS_利润表_导入错误日志明细查询.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("期初持仓导入日志明细查询出错", output.ErrorInfo);

                List<ImportDetailInfoEntity> lists = new List<ImportDetailInfoEntity>();
                output.Rows.ForEach(p => lists.Add(new ImportDetailInfoEntity
                {
                    FundId = p.FundId,
                    AssetId = p.AssetId,
                    MarketNo = p.MarketNo,
                    ReportCode = p.ReportCode,
                    PrivateFlag = p.PrivateFlag,
                    StrategyNo = p.StrategyNo,
                    PositionType = p.PositionType,
                    CurrentAmount = p.CurrentAmount,
                    InvestType = p.InvestType,
                    Remark = p.Remark,
                    OptionCoveredFlag = p.OptionCoveredFlag
                }));
                return lists;
            }
            catch (Exception ex)
            {
                throw new OException("期初持仓导入出错", ex);
            }
        }

        /// <summary>
        /// 利润表策略查询
        /// </summary>
        public List<StrategyMaintainEntity> StrategyMaintianQuery()
        {
            try
            {
                // Uses the same call and mapping as StrategyMaintianService.StrategyMaintianQuery,
                // but does not look up type names. Entities from here leave StrategyTypeName
                // unset.
                LSOUTPUT_利润表_策略查询 getValue = GContext.Get<LSControllerOP>().LS_利润表_策略查询.Call();

                if (getValue.ErrorNo != 0)
                    throw new OException("利润表策略查询出错", getValue.ErrorInfo);
                if (getValue.Rows == null)
                    throw new OException("利润表策略查询出错", "利润表策略信息为空");

                var list = getValue.Rows.Select(p => new StrategyMaintainEntity
                {
                    StrategyNo = p.StrategyNo,
                    StrategyType = p.StrategyType,
                    StrategyName = p.StrategyName,
                    StrategyLevel = p.StrategyLevel,
                    Remark = p.Remark
                }).ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略查询出错", ex);
            }
        }
    }
}
