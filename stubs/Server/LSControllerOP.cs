// Stands in for the AMS server's logic services (LSControllerOP, BRITEREX.Service.OP), which can't be had here.
// Each logic service does its work for real on the in-memory tables (ServerTables, loaded from stubs/data.xml);
// calls come from background threads, so each one holds the tables' lock.
using System;
using System.Collections.Generic;
using System.Linq;
using BRITEREX.Service.OP.Maintain;
using BRITEREX.Service.OP.PositionImport;

namespace BRITEREX.Service.OP
{
    /// <summary>逻辑服务的调用参数</summary>
    public class LogicServiceInfo
    {
        public int TimeoutSeconds = 60;
    }

    /// <summary>逻辑服务：Info（超时等）与服务端的表</summary>
    public abstract class LogicService
    {
        public LogicServiceInfo Info = new LogicServiceInfo();
        internal ServerTables Tables;

        internal static T Fail<T>(string reason) where T : LSOUTPUT, new()
        {
            return new T { ErrorNo = -1, ErrorInfo = reason };
        }

        /// <summary>逗号分隔的列表为空，或含有该值</summary>
        internal static bool InList(string list, int value)
        {
            if (string.IsNullOrWhiteSpace(list))
                return true;
            return list.Split(',').Select(s => s.Trim()).Contains(value.ToString());
        }

        /// <summary>条件为空，或文本含有它（不分大小写）</summary>
        internal static bool Contains(string text, string part)
        {
            if (string.IsNullOrWhiteSpace(part))
                return true;
            return (text ?? "").IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public class LSControllerOP
    {
        public LSControllerOP(string dataFile)
        {
            var tables = new ServerTables(dataFile);
            LS_利润表_策略查询 = new LS策略查询 { Tables = tables };
            LS_利润表_策略类型查询 = new LS策略类型查询 { Tables = tables };
            LS_利润表_策略维护 = new LS策略维护 { Tables = tables };
            LS_利润表_产品单元查询 = new LS产品单元查询 { Tables = tables };
            LS_利润表_成交查询 = new LS成交查询 { Tables = tables };
            LS_利润表_策略标记 = new LS策略标记 { Tables = tables };
            LS_利润表_场外交易流水查询 = new LS场外交易流水查询 { Tables = tables };
            LS_利润表_场外交易流水维护 = new LS场外交易流水维护 { Tables = tables };
            LS_利润表_期初持仓导入 = new LS期初持仓导入 { Tables = tables };
            LS_利润表_导入日志查询 = new LS导入日志查询 { Tables = tables };
            LS_利润表_导入错误日志明细查询 = new LS导入错误日志明细查询 { Tables = tables };
        }

        public LS策略查询 LS_利润表_策略查询 { get; }
        public LS策略类型查询 LS_利润表_策略类型查询 { get; }
        public LS策略维护 LS_利润表_策略维护 { get; }
        public LS产品单元查询 LS_利润表_产品单元查询 { get; }
        public LS成交查询 LS_利润表_成交查询 { get; }
        public LS策略标记 LS_利润表_策略标记 { get; }
        public LS场外交易流水查询 LS_利润表_场外交易流水查询 { get; }
        public LS场外交易流水维护 LS_利润表_场外交易流水维护 { get; }
        public LS期初持仓导入 LS_利润表_期初持仓导入 { get; }
        public LS导入日志查询 LS_利润表_导入日志查询 { get; }
        public LS导入错误日志明细查询 LS_利润表_导入错误日志明细查询 { get; }
    }

    /// <summary>策略查询：全部策略</summary>
    public class LS策略查询 : LogicService
    {
        public LSOUTPUT_利润表_策略查询 Call()
        {
            lock (Tables.Sync)
            {
                var output = new LSOUTPUT_利润表_策略查询();
                output.Rows.AddRange(Tables.Strategies.OrderBy(s => s.StrategyNo).Select(s => new ostrategy
                {
                    StrategyNo = s.StrategyNo,
                    StrategyType = s.StrategyType,
                    StrategyName = s.StrategyName,
                    StrategyLevel = s.StrategyLevel,
                    Remark = s.Remark
                }));
                return output;
            }
        }
    }

    /// <summary>策略类型查询：全部策略类型</summary>
    public class LS策略类型查询 : LogicService
    {
        public LSOUTPUT_利润表_策略类型查询 Call()
        {
            lock (Tables.Sync)
            {
                var output = new LSOUTPUT_利润表_策略类型查询();
                output.Rows.AddRange(Tables.StrategyTypes.Select(t => new ostrategytype
                {
                    StrategyType = t.StrategyType,
                    SchemetypeName = t.SchemetypeName
                }));
                return output;
            }
        }
    }

    /// <summary>策略维护：1 新增（取下一个编号） 2 修改名称、类型、备注 3 删除</summary>
    public class LS策略维护 : LogicService
    {
        public LSOUTPUT_利润表_策略维护 Call(LSINPUT_利润表_策略维护 input)
        {
            lock (Tables.Sync)
            {
                StrategyRecord strategy = Tables.Strategy(input.StrategyNo);
                switch (input.UpdateType)
                {
                    case 1:
                        Tables.Strategies.Add(new StrategyRecord
                        {
                            StrategyNo = Tables.Strategies.Select(s => s.StrategyNo).DefaultIfEmpty(0).Max() + 1,
                            StrategyName = input.StrategyName.Trim(),
                            StrategyLevel = '1',
                            StrategyType = input.StrategyType,
                            Remark = input.Remark ?? ""
                        });
                        break;
                    case 2:
                        if (strategy == null)
                            return Fail<LSOUTPUT_利润表_策略维护>("策略编号" + input.StrategyNo + "不存在");
                        strategy.StrategyName = input.StrategyName.Trim();
                        strategy.StrategyType = input.StrategyType;
                        strategy.Remark = input.Remark ?? "";
                        break;
                    case 3:
                        if (strategy == null)
                            return Fail<LSOUTPUT_利润表_策略维护>("策略编号" + input.StrategyNo + "不存在");
                        Tables.Strategies.Remove(strategy);
                        break;
                }
                return new LSOUTPUT_利润表_策略维护();
            }
        }
    }

    /// <summary>产品单元查询：产品与其单元</summary>
    public class LS产品单元查询 : LogicService
    {
        public LSOUTPUT_利润表_产品单元查询 Call()
        {
            lock (Tables.Sync)
            {
                var output = new LSOUTPUT_利润表_产品单元查询();
                output.Rows.AddRange(from a in Tables.Assets
                                     join f in Tables.Funds on a.FundId equals f.FundId
                                     orderby f.FundId, a.AssetId
                                     select new ofundasset { FundId = f.FundId, FundName = f.FundName, AssetId = a.AssetId, AssetName = a.AssetName });
                return output;
            }
        }
    }

    /// <summary>成交查询：日期区间内的成交及场外交易流水，按条件过滤，带上策略</summary>
    public class LS成交查询 : LogicService
    {
        public LSOUTPUT_利润表_成交查询 Call(LSINPUT_利润表_成交查询 input)
        {
            lock (Tables.Sync)
            {
                var rows = new List<odealstrategy>();
                foreach (DealRecord d in Tables.Deals.Where(d => d.BusinessDate >= input.BeginDate && d.BusinessDate <= input.EndDate))
                {
                    StockRecord stock = Tables.Stock(d.ReportCode, d.MarketNo);
                    AssetRecord asset = Tables.Asset(d.AssetId);
                    rows.Add(Row(d.BusinessDate, d.RealdealSerialNo, d.EntrustSerialNo, d.StrategyNo, d.FundId, new odealstrategy
                    {
                        AssetId = d.AssetId,
                        AssetName = asset == null ? "" : asset.AssetName,
                        MarketNo = d.MarketNo,
                        ReportCode = d.ReportCode,
                        StockName = stock == null ? "" : stock.StockName,
                        AssetType = d.AssetType,
                        StockType = d.StockType,
                        FutureKindId = d.FutureKindId,
                        EntrustDirection = d.EntrustDirection,
                        OptionCoveredFlag = d.OptionCoveredFlag,
                        OperatorNo = d.OperatorNo,
                        DealAmount = d.DealAmount,
                        DealPrice = d.DealPrice,
                        DealBalance = d.DealBalance,
                        Linkman = d.Linkman,
                        PrivateFlag = d.PrivateFlag,
                        IsForeignmarketFlag = '0'
                    }));
                }
                foreach (OtcTradeRecord o in Tables.OtcTrades.Where(o => o.BusinessDate >= input.BeginDate && o.BusinessDate <= input.EndDate))
                {
                    // 公共代码取证券的名称、类别；私有代码是境外期货合约
                    StockRecord stock = o.PrivateFlag == '1' ? null : Tables.Stock(o.ReportCode, o.MarketNo);
                    ContractRecord contract = o.PrivateFlag == '1' ? Tables.Contract(o.ReportCode, o.MarketNo) : null;
                    int stockType = stock != null ? stock.StockType : o.PrivateFlag == '1' ? 4 : 0;
                    rows.Add(Row(o.BusinessDate, o.RealdealSerialNo, 0, o.StrategyNo, o.FundId, new odealstrategy
                    {
                        AssetId = 0,
                        AssetName = "",
                        MarketNo = o.MarketNo,
                        ReportCode = o.ReportCode,
                        StockName = stock != null ? stock.StockName : contract != null ? contract.ContractName : "",
                        AssetType = stockType,
                        StockType = stockType,
                        FutureKindId = stock != null ? stock.FutureKindId : 0,
                        EntrustDirection = o.EntrustDirection,
                        OptionCoveredFlag = '0',
                        OperatorNo = o.OperatorNo,
                        DealAmount = o.DealAmount,
                        DealPrice = o.DealPrice,
                        DealBalance = o.DealAmount * o.DealPrice,
                        Linkman = "",
                        PrivateFlag = o.PrivateFlag,
                        IsForeignmarketFlag = '1'
                    }));
                }

                rows = rows.Where(r => InList(input.FundIdList, r.FundId)
                                       && InList(input.AssetIdList, r.AssetId)
                                       && InList(input.FutureKindIdList, r.FutureKindId)
                                       && InList(input.StockTypeList, r.StockType)
                                       && Contains(r.ReportCode, input.ReportCode)
                                       && Contains(r.StockName, input.StockName)
                                       && Contains(r.StrategyName, input.StrategyName))
                           .OrderBy(r => r.BusinessDate).ThenBy(r => r.IsForeignmarketFlag).ThenBy(r => r.RealdealSerialNo)
                           .ToList();

                if (input.RequestNum > 0 && rows.Count > input.RequestNum)
                    return Fail<LSOUTPUT_利润表_成交查询>("查询结果条数超过了" + input.RequestNum + "条，请缩小查询范围");

                var output = new LSOUTPUT_利润表_成交查询();
                output.Rows.AddRange(rows);
                return output;
            }
        }

        /// <summary>填上日期、流水号、产品与策略（策略号 0 为未标记）</summary>
        private odealstrategy Row(int date, int realdealSerialNo, int entrustSerialNo, int strategyNo, int fundId, odealstrategy row)
        {
            FundRecord fund = Tables.Fund(fundId);
            StrategyRecord strategy = Tables.Strategy(strategyNo);
            StrategyTypeRecord type = strategy == null ? null : Tables.StrategyType(strategy.StrategyType);
            row.BusinessDate = date;
            row.RealdealSerialNo = realdealSerialNo;
            row.EntrustSerialNo = entrustSerialNo;
            row.StrategyNo = strategyNo;
            row.StrategyName = strategy == null ? "" : strategy.StrategyName;
            row.StrategyType = strategy == null ? '\0' : strategy.StrategyType;
            row.SchemetypeName = type == null ? "" : type.SchemetypeName;
            row.FundId = fundId;
            row.FundName = fund == null ? "" : fund.FundName;
            return row;
        }
    }

    /// <summary>策略标记：给成交（IsForeignmarketFlag '1'：场外交易流水）标上策略；有一行不对就都不改</summary>
    public class LS策略标记 : LogicService
    {
        public LSOUTPUT_利润表_策略标记 Call(LSINPUT_利润表_策略标记 input)
        {
            lock (Tables.Sync)
            {
                var marks = new List<Action>();
                foreach (ostrategymark mark in input.Rows)
                {
                    if (mark.StrategyNo != 0 && Tables.Strategy(mark.StrategyNo) == null)
                        return Fail<LSOUTPUT_利润表_策略标记>("策略编号" + mark.StrategyNo + "不存在");
                    int strategyNo = mark.StrategyNo;
                    if (mark.IsForeignmarketFlag == '1')
                    {
                        OtcTradeRecord otc = Tables.OtcTrades.Find(o => o.BusinessDate == mark.DealDate && o.RealdealSerialNo == mark.RealdealSerialNo);
                        if (otc == null)
                            return Fail<LSOUTPUT_利润表_策略标记>("场外交易流水不存在：日期" + mark.DealDate + "，成交流水号" + mark.RealdealSerialNo);
                        marks.Add(() => otc.StrategyNo = strategyNo);
                    }
                    else
                    {
                        DealRecord deal = Tables.Deals.Find(d => d.BusinessDate == mark.DealDate && d.RealdealSerialNo == mark.RealdealSerialNo
                                                                 && d.EntrustSerialNo == mark.EntrustSerialNo);
                        if (deal == null)
                            return Fail<LSOUTPUT_利润表_策略标记>("成交不存在：日期" + mark.DealDate + "，成交流水号" + mark.RealdealSerialNo
                                                              + "，委托流水号" + mark.EntrustSerialNo);
                        marks.Add(() => deal.StrategyNo = strategyNo);
                    }
                }
                marks.ForEach(m => m());
                return new LSOUTPUT_利润表_策略标记();
            }
        }
    }

    /// <summary>场外交易流水查询：日期区间内、所选产品的场外交易流水，证券名称含查询条件</summary>
    public class LS场外交易流水查询 : LogicService
    {
        public LSOUTPUT_利润表_场外交易流水查询 Call(LSINPUT_利润表_场外交易流水查询 input)
        {
            lock (Tables.Sync)
            {
                var output = new LSOUTPUT_利润表_场外交易流水查询();
                foreach (OtcTradeRecord o in Tables.OtcTrades.OrderBy(o => o.BusinessDate).ThenBy(o => o.RealdealSerialNo))
                {
                    if (o.BusinessDate < input.BeginDate || o.BusinessDate > input.EndDate || !InList(input.FundIdList, o.FundId))
                        continue;
                    string stockName;
                    if (o.PrivateFlag == '1')
                    {
                        ContractRecord contract = Tables.Contract(o.ReportCode, o.MarketNo);
                        stockName = contract == null ? "" : contract.ContractName;
                    }
                    else
                    {
                        StockRecord stock = Tables.Stock(o.ReportCode, o.MarketNo);
                        stockName = stock == null ? "" : stock.StockName;
                    }
                    if (!Contains(stockName, input.StockName))
                        continue;
                    FundRecord fund = Tables.Fund(o.FundId);
                    output.Rows.Add(new ootctrade
                    {
                        PrivateFlag = o.PrivateFlag,
                        BusinessDate = o.BusinessDate,
                        RealdealSerialNo = o.RealdealSerialNo,
                        FundId = o.FundId,
                        FundName = fund == null ? "" : fund.FundName,
                        MarketNo = o.MarketNo,
                        ReportCode = o.ReportCode,
                        StockName = stockName,
                        EntrustDirection = o.EntrustDirection,
                        TradeCurrencyNo = o.TradeCurrencyNo,
                        DealPrice = o.DealPrice,
                        DealAmount = o.DealAmount,
                        TotalFee = o.TotalFee,
                        Remark = o.Remark
                    });
                }
                return output;
            }
        }
    }

    /// <summary>场外交易流水维护：1 新增（取下一个流水号，币种取自证券或合约） 3 删除</summary>
    public class LS场外交易流水维护 : LogicService
    {
        public LSOUTPUT_利润表_场外交易流水维护 Call(LSINPUT_利润表_场外交易流水维护 input)
        {
            lock (Tables.Sync)
            {
                if (input.UpdateType == 3)
                {
                    OtcTradeRecord existing = Tables.OtcTrades.Find(o => o.BusinessDate == input.BusinessDate && o.RealdealSerialNo == input.RealdealSerialNo);
                    if (existing == null)
                        return Fail<LSOUTPUT_利润表_场外交易流水维护>("场外交易流水不存在：日期" + input.BusinessDate + "，成交流水号" + input.RealdealSerialNo);
                    Tables.OtcTrades.Remove(existing);
                    return new LSOUTPUT_利润表_场外交易流水维护();
                }

                string currency;
                if (input.PrivateFlag == '1')
                {
                    ContractRecord contract = Tables.Contract(input.ReportCode, input.MarketNo);
                    if (contract == null)
                        return Fail<LSOUTPUT_利润表_场外交易流水维护>("市场" + input.MarketNo + "没有合约" + input.ReportCode);
                    currency = contract.SettleCurrencyNo;
                }
                else
                {
                    StockRecord stock = Tables.Stock(input.ReportCode, input.MarketNo);
                    if (stock == null)
                        return Fail<LSOUTPUT_利润表_场外交易流水维护>("市场" + input.MarketNo + "没有证券" + input.ReportCode);
                    currency = stock.TradeCurrencyNo;
                }

                Tables.OtcTrades.Add(new OtcTradeRecord
                {
                    BusinessDate = input.BusinessDate,
                    RealdealSerialNo = Tables.OtcTrades.Select(o => o.RealdealSerialNo).DefaultIfEmpty(0).Max() + 1,
                    FundId = input.FundId,
                    PrivateFlag = input.PrivateFlag == '1' ? '1' : '0',
                    MarketNo = input.MarketNo,
                    ReportCode = input.ReportCode,
                    TradeCurrencyNo = currency,
                    EntrustDirection = input.EntrustDirection,
                    DealPrice = input.DealPrice,
                    DealAmount = input.DealAmount,
                    TotalFee = 0,
                    Remark = input.Remark ?? "",
                    StrategyNo = 0,
                    OperatorNo = Tables.OperatorNo
                });
                return new LSOUTPUT_利润表_场外交易流水维护();
            }
        }
    }

    /// <summary>期初持仓导入：逐行检查，好的行记为 BusinessDate 的持仓，记一个导入批次（含失败行及原因）</summary>
    public class LS期初持仓导入 : LogicService
    {
        public LSOUTPUT_利润表_期初持仓导入 Call(LSINPUT_利润表_期初持仓导入 input)
        {
            lock (Tables.Sync)
            {
                DateTime now = DateTime.Now;
                var batch = new ImportBatchRecord
                {
                    BatchNo = Tables.ImportBatches.Select(b => b.BatchNo).DefaultIfEmpty(0).Max() + 1,
                    AddDate = int.Parse(now.ToString("yyyyMMdd")),
                    AddTime = int.Parse(now.ToString("HHmmss")),
                    OperatorAdd = Tables.OperatorNo,
                    ReceiveCount = input.Rows.Count
                };
                foreach (ostrategyinitstock row in input.Rows)
                {
                    batch.TotalAmount += row.CurrentAmount;
                    List<string> reasons = Check(row);
                    if (reasons.Count == 0)
                    {
                        batch.SuccessCount++;
                        batch.CurrentAmount += row.CurrentAmount;
                        Tables.Positions.Add(new PositionRecord { BusinessDate = input.BusinessDate, BatchNo = batch.BatchNo, Row = row });
                    }
                    else
                    {
                        batch.FailedRows.Add(new oimporterror
                        {
                            FundId = row.FundId,
                            AssetId = row.AssetId,
                            MarketNo = row.MarketNo,
                            ReportCode = row.ReportCode,
                            PrivateFlag = row.PrivateFlag,
                            StrategyNo = row.StrategyNo,
                            PositionType = row.PositionType,
                            CurrentAmount = row.CurrentAmount,
                            InvestType = row.InvestType,
                            OptionCoveredFlag = row.OptionCoveredFlag,
                            Remark = string.Join("；", reasons)
                        });
                    }
                }
                Tables.ImportBatches.Add(batch);
                return new LSOUTPUT_利润表_期初持仓导入 { ReceiveCount = batch.ReceiveCount, SuccessCount = batch.SuccessCount };
            }
        }

        private List<string> Check(ostrategyinitstock row)
        {
            var reasons = new List<string>();
            AssetRecord asset = Tables.Asset(row.AssetId);
            if (Tables.Fund(row.FundId) == null)
                reasons.Add("产品" + row.FundId + "不存在");
            else if (asset == null || asset.FundId != row.FundId)
                reasons.Add("单元" + row.AssetId + "不属于产品" + row.FundId);
            if (!Tables.Markets.Contains(row.MarketNo))
                reasons.Add("市场" + row.MarketNo + "不存在");
            else if (row.PrivateFlag == '1' ? Tables.Contract(row.ReportCode, row.MarketNo) == null
                                            : Tables.Stock(row.ReportCode, row.MarketNo) == null)
                reasons.Add("市场" + row.MarketNo + "没有代码" + row.ReportCode);
            if (Tables.Strategy(row.StrategyNo) == null)
                reasons.Add("策略" + row.StrategyNo + "不存在");
            if (row.PositionType != '1' && row.PositionType != '2')
                reasons.Add("持仓类型" + row.PositionType + "不正确");
            if (!(row.CurrentAmount > 0))
                reasons.Add("数量必须大于0");
            return reasons;
        }
    }

    /// <summary>导入日志查询：导入批次，新的在前</summary>
    public class LS导入日志查询 : LogicService
    {
        public LSOUTPUT_利润表_导入日志查询 Call()
        {
            lock (Tables.Sync)
            {
                var output = new LSOUTPUT_利润表_导入日志查询();
                output.Rows.AddRange(Tables.ImportBatches.OrderByDescending(b => b.BatchNo).Select(b => new oimportlog
                {
                    BatchNo = b.BatchNo,
                    AddDate = b.AddDate,
                    AddTime = b.AddTime,
                    OperatorAdd = b.OperatorAdd,
                    ReceiveCount = b.ReceiveCount,
                    SuccessCount = b.SuccessCount,
                    CurrentAmount = b.CurrentAmount,
                    TotalAmount = b.TotalAmount
                }));
                return output;
            }
        }
    }

    /// <summary>导入错误日志明细查询：该批次导入失败的行及原因</summary>
    public class LS导入错误日志明细查询 : LogicService
    {
        public LSOUTPUT_利润表_导入错误日志明细查询 Call(LSINPUT_利润表_导入错误日志明细查询 input)
        {
            lock (Tables.Sync)
            {
                ImportBatchRecord batch = Tables.ImportBatches.Find(b => b.BatchNo == input.BatchNo);
                var output = new LSOUTPUT_利润表_导入错误日志明细查询();
                output.Rows.AddRange(batch.FailedRows.Select(f => new oimporterror
                {
                    FundId = f.FundId,
                    AssetId = f.AssetId,
                    MarketNo = f.MarketNo,
                    ReportCode = f.ReportCode,
                    PrivateFlag = f.PrivateFlag,
                    StrategyNo = f.StrategyNo,
                    PositionType = f.PositionType,
                    CurrentAmount = f.CurrentAmount,
                    InvestType = f.InvestType,
                    Remark = f.Remark,
                    OptionCoveredFlag = f.OptionCoveredFlag
                }));
                return output;
            }
        }
    }
}
