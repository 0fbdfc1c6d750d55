// Stands in for the AMS server's logic services (LSControllerOP, BRITEREX.Service.OP): the server's tables,
// held in memory and loaded from the stand-ins' data file (stubs/data.xml).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BRITEREX.Service.OP.PositionImport;

namespace BRITEREX.Service.OP
{
    internal class FundRecord { public int FundId; public string FundName; }

    internal class AssetRecord { public int AssetId; public int FundId; public string AssetName; }

    internal class StockRecord
    {
        public string ReportCode; public int MarketNo; public string StockName;
        public int StockType; public int FutureKindId; public string TradeCurrencyNo;
    }

    internal class ContractRecord { public int MarketNo; public string ContractCode; public string ContractName; public string SettleCurrencyNo; }

    internal class StrategyRecord { public int StrategyNo; public string StrategyName; public char StrategyLevel; public char StrategyType; public string Remark; }

    internal class StrategyTypeRecord { public char StrategyType; public string SchemetypeName; }

    internal class DealRecord
    {
        public int BusinessDate; public int RealdealSerialNo; public int EntrustSerialNo;
        public int FundId; public int AssetId; public int MarketNo; public string ReportCode;
        public int AssetType; public int StockType; public int FutureKindId; public int EntrustDirection;
        public char OptionCoveredFlag; public int OperatorNo;
        public double DealAmount; public double DealPrice; public double DealBalance;
        public string Linkman; public char PrivateFlag; public int StrategyNo;
    }

    internal class OtcTradeRecord
    {
        public int BusinessDate; public int RealdealSerialNo; public int FundId; public char PrivateFlag;
        public int MarketNo; public string ReportCode; public string TradeCurrencyNo; public int EntrustDirection;
        public double DealPrice; public double DealAmount; public double TotalFee; public string Remark;
        public int StrategyNo; public int OperatorNo;
    }

    internal class PositionRecord
    {
        public int BusinessDate; public int BatchNo; public ostrategyinitstock Row;
    }

    internal class ImportBatchRecord
    {
        public int BatchNo; public int AddDate; public int AddTime; public int OperatorAdd;
        public int ReceiveCount; public int SuccessCount; public double TotalAmount; public double CurrentAmount;
        public List<oimporterror> FailedRows = new List<oimporterror>();
    }

    /// <summary>
    /// 服务端的表（内存中），由数据文件装入；每个逻辑服务在 Sync 上加锁后读写
    /// </summary>
    internal class ServerTables
    {
        public readonly object Sync = new object();
        public int OperatorNo;
        public readonly List<FundRecord> Funds = new List<FundRecord>();
        public readonly List<AssetRecord> Assets = new List<AssetRecord>();
        public readonly HashSet<int> Markets = new HashSet<int>();
        public readonly List<StockRecord> Stocks = new List<StockRecord>();
        public readonly List<ContractRecord> Contracts = new List<ContractRecord>();
        public readonly List<StrategyRecord> Strategies = new List<StrategyRecord>();
        public readonly List<StrategyTypeRecord> StrategyTypes = new List<StrategyTypeRecord>();
        public readonly List<DealRecord> Deals = new List<DealRecord>();
        public readonly List<OtcTradeRecord> OtcTrades = new List<OtcTradeRecord>();
        public readonly List<PositionRecord> Positions = new List<PositionRecord>();
        public readonly List<ImportBatchRecord> ImportBatches = new List<ImportBatchRecord>();

        public ServerTables(string dataFile)
        {
            XElement root = XDocument.Load(dataFile).Root;
            XElement session = root.Element("Session");
            OperatorNo = session == null ? 0 : I(session, "OperatorNo");

            foreach (XElement e in root.Elements("Fund"))
                Funds.Add(new FundRecord { FundId = I(e, "FundId"), FundName = S(e, "FundName") });
            foreach (XElement e in root.Elements("Asset"))
                Assets.Add(new AssetRecord { AssetId = I(e, "AssetId"), FundId = I(e, "FundId"), AssetName = S(e, "AssetName") });
            foreach (XElement e in root.Elements("Market").Concat(root.Elements("OutFutureMarket")))
                Markets.Add(I(e, "MarketNo"));
            foreach (XElement e in root.Elements("Stock"))
                Stocks.Add(new StockRecord
                {
                    ReportCode = S(e, "ReportCode"), MarketNo = I(e, "MarketNo"), StockName = S(e, "StockName"),
                    StockType = I(e, "StockType"), FutureKindId = I(e, "FutureKindId"), TradeCurrencyNo = S(e, "TradeCurrencyNo")
                });
            foreach (XElement e in root.Elements("OutFutureContract"))
                Contracts.Add(new ContractRecord
                {
                    MarketNo = I(e, "MarketNo"), ContractCode = S(e, "ContractCode"),
                    ContractName = S(e, "ContractName"), SettleCurrencyNo = S(e, "SettleCurrencyNo")
                });
            foreach (XElement e in root.Elements("StrategyType"))
                StrategyTypes.Add(new StrategyTypeRecord { StrategyType = C(e, "StrategyType"), SchemetypeName = S(e, "SchemetypeName") });
            foreach (XElement e in root.Elements("Strategy"))
                Strategies.Add(new StrategyRecord
                {
                    StrategyNo = I(e, "StrategyNo"), StrategyName = S(e, "StrategyName"), StrategyLevel = C(e, "StrategyLevel"),
                    StrategyType = C(e, "StrategyType"), Remark = S(e, "Remark")
                });
            foreach (XElement e in root.Elements("Deal"))
                Deals.Add(new DealRecord
                {
                    BusinessDate = I(e, "BusinessDate"), RealdealSerialNo = I(e, "RealdealSerialNo"), EntrustSerialNo = I(e, "EntrustSerialNo"),
                    FundId = I(e, "FundId"), AssetId = I(e, "AssetId"), MarketNo = I(e, "MarketNo"), ReportCode = S(e, "ReportCode"),
                    AssetType = I(e, "AssetType"), StockType = I(e, "StockType"), FutureKindId = I(e, "FutureKindId"),
                    EntrustDirection = I(e, "EntrustDirection"), OptionCoveredFlag = C(e, "OptionCoveredFlag"), OperatorNo = I(e, "OperatorNo"),
                    DealAmount = D(e, "DealAmount"), DealPrice = D(e, "DealPrice"), DealBalance = D(e, "DealBalance"),
                    Linkman = S(e, "Linkman"), PrivateFlag = C(e, "PrivateFlag"), StrategyNo = I(e, "StrategyNo")
                });
            foreach (XElement e in root.Elements("OtcTrade"))
                OtcTrades.Add(new OtcTradeRecord
                {
                    BusinessDate = I(e, "BusinessDate"), RealdealSerialNo = I(e, "RealdealSerialNo"), FundId = I(e, "FundId"),
                    PrivateFlag = C(e, "PrivateFlag"), MarketNo = I(e, "MarketNo"), ReportCode = S(e, "ReportCode"),
                    TradeCurrencyNo = S(e, "TradeCurrencyNo"), EntrustDirection = I(e, "EntrustDirection"),
                    DealPrice = D(e, "DealPrice"), DealAmount = D(e, "DealAmount"), TotalFee = D(e, "TotalFee"), Remark = S(e, "Remark"),
                    StrategyNo = I(e, "StrategyNo"),
                    OperatorNo = e.Attribute("OperatorNo") == null ? OperatorNo : I(e, "OperatorNo")
                });
            foreach (XElement e in root.Elements("ImportBatch"))
            {
                var batch = new ImportBatchRecord
                {
                    BatchNo = I(e, "BatchNo"), AddDate = I(e, "AddDate"), AddTime = I(e, "AddTime"),
                    OperatorAdd = I(e, "OperatorAdd"), ReceiveCount = I(e, "ReceiveCount"), SuccessCount = I(e, "SuccessCount"),
                    TotalAmount = D(e, "TotalAmount"), CurrentAmount = D(e, "CurrentAmount")
                };
                foreach (XElement f in e.Elements("ImportFailRow"))
                    batch.FailedRows.Add(new oimporterror
                    {
                        FundId = I(f, "FundId"), AssetId = I(f, "AssetId"), MarketNo = I(f, "MarketNo"), ReportCode = S(f, "ReportCode"),
                        PrivateFlag = C(f, "PrivateFlag"), StrategyNo = I(f, "StrategyNo"), PositionType = C(f, "PositionType"),
                        CurrentAmount = D(f, "CurrentAmount"), InvestType = C(f, "InvestType"),
                        OptionCoveredFlag = C(f, "OptionCoveredFlag"), Remark = S(f, "Remark")
                    });
                ImportBatches.Add(batch);
            }
        }

        public FundRecord Fund(int fundId) { return Funds.Find(f => f.FundId == fundId); }

        public AssetRecord Asset(int assetId) { return Assets.Find(a => a.AssetId == assetId); }

        public StockRecord Stock(string reportCode, int marketNo)
        {
            return Stocks.Find(s => s.ReportCode == reportCode && s.MarketNo == marketNo);
        }

        public ContractRecord Contract(string contractCode, int marketNo)
        {
            return Contracts.Find(c => c.ContractCode == contractCode && c.MarketNo == marketNo);
        }

        public StrategyRecord Strategy(int strategyNo) { return Strategies.Find(s => s.StrategyNo == strategyNo); }

        public StrategyTypeRecord StrategyType(char strategyType) { return StrategyTypes.Find(t => t.StrategyType == strategyType); }

        private static string S(XElement e, string name) { return (string)e.Attribute(name) ?? ""; }

        private static int I(XElement e, string name)
        {
            int value;
            return int.TryParse(S(e, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static double D(XElement e, string name)
        {
            double value;
            return double.TryParse(S(e, name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static char C(XElement e, string name)
        {
            string s = S(e, name);
            return s.Length == 0 ? '0' : s[0];
        }
    }
}
