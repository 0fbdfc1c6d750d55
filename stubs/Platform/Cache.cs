// Stand-in for the client platform's client cache (BRITEREX.Cache): funds, assets, stocks, markets, operators
// and dictionaries, read once from the data file. A miss gives an empty object (funds, assets and dictionary
// items: IsNull() is true).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Menu.Manage.Common;

namespace BRITEREX.Cache
{
    /// <summary>
    /// 产品
    /// </summary>
    public interface IFundCache
    {
        string FundName { get; }
        bool IsNull();
    }

    /// <summary>
    /// 单元
    /// </summary>
    public interface IAssetCache
    {
        string AssetName { get; }
        bool IsNull();
    }

    /// <summary>
    /// 数据字典项
    /// </summary>
    public interface IDictionaryCache
    {
        string SubDicNo { get; }
        string SubDicName { get; }
        bool IsNull();
    }

    public class FundCache : IFundCache
    {
        public int FundId { get; set; }
        public string FundName { get; set; } = string.Empty;
        public bool IsNull() { return FundId == 0; }
    }

    public class AssetCache : IAssetCache
    {
        public int AssetId { get; set; }
        public string AssetName { get; set; } = string.Empty;
        public bool IsNull() { return AssetId == 0; }
    }

    public class DictionaryCache : IDictionaryCache
    {
        public int DictionaryNo { get; set; }
        public string SubDicNo { get; set; } = string.Empty;
        public string SubDicName { get; set; } = string.Empty;
        public bool IsNull() { return DictionaryNo == 0; }
    }

    /// <summary>
    /// 证券；new StockCache() 是空对象
    /// </summary>
    public class StockCache
    {
        public string ReportCode { get; set; } = string.Empty;
        public int MarketNo { get; set; }
        public string StockName { get; set; } = string.Empty;
        public int StockType { get; set; }
        public string IssueCountry { get; set; } = string.Empty;
    }

    /// <summary>
    /// 市场
    /// </summary>
    public class MarketCache
    {
        public int MarketNo { get; set; }
        public string MarketName { get; set; } = string.Empty;
    }

    /// <summary>
    /// 操作员
    /// </summary>
    public class OperatorCache
    {
        public int OperatorNo { get; set; }
        public string OperatorName { get; set; } = string.Empty;
    }

    // The bool of the GetPK overloads: the platform may ask the server on a miss; this cache holds every row
    // of the data file, so a miss stays a miss either way.

    public interface IFundCacheReader
    {
        IFundCache GetPK(int fundId);
    }

    public interface IAssetCacheReader
    {
        IAssetCache GetPK(int assetId);
    }

    public interface IStockCacheReader
    {
        StockCache GetPK(string reportCode, int marketNo);
        StockCache GetPK(string reportCode, int marketNo, bool queryServer);
        /// <summary>所有证券（证券选择控件用）</summary>
        List<StockCache> GetAll();
    }

    public interface IMarketCacheReader
    {
        MarketCache GetPK(int marketNo);
        MarketCache GetPK(int marketNo, bool queryServer);
    }

    public interface IOperatorCacheReader
    {
        OperatorCache GetPK(int operatorNo);
    }

    public interface IDictionaryCacheReader
    {
        IDictionaryCache GetPK(int dictionaryNo, string subDicNo);
        IDictionaryCache GetPK(int dictionaryNo, string subDicNo, bool queryServer);
        /// <summary>一个字典的所有项</summary>
        List<IDictionaryCache> Get1(int dictionaryNo);
    }

    /// <summary>
    /// 客户端缓存：构造时读数据文件的 Fund、Asset、Stock、Market、Operator、Dictionary、OutFutureMarket、OutFutureContract 行
    /// </summary>
    public class ClientCacheReader : IClientCacheReader,
        IFundCacheReader, IAssetCacheReader, IStockCacheReader, IMarketCacheReader, IOperatorCacheReader, IDictionaryCacheReader
    {
        private readonly List<FundCache> _funds;
        private readonly List<AssetCache> _assets;
        private readonly List<StockCache> _stocks;
        private readonly List<MarketCache> _markets;
        private readonly List<OperatorCache> _operators;
        private readonly List<DictionaryCache> _dictionaries;

        public ClientCacheReader(string dataFile)
        {
            XElement data = DataFile.Load(dataFile);
            _funds = data.Elements("Fund").Select(e => new FundCache
            {
                FundId = DataFile.Int(e, "FundId"),
                FundName = DataFile.Str(e, "FundName")
            }).ToList();
            _assets = data.Elements("Asset").Select(e => new AssetCache
            {
                AssetId = DataFile.Int(e, "AssetId"),
                AssetName = DataFile.Str(e, "AssetName")
            }).ToList();
            _stocks = data.Elements("Stock").Select(e => new StockCache
            {
                ReportCode = DataFile.Str(e, "ReportCode"),
                MarketNo = DataFile.Int(e, "MarketNo"),
                StockName = DataFile.Str(e, "StockName"),
                StockType = DataFile.Int(e, "StockType"),
                IssueCountry = DataFile.Str(e, "IssueCountry")
            }).ToList();
            _markets = data.Elements("Market").Select(e => new MarketCache
            {
                MarketNo = DataFile.Int(e, "MarketNo"),
                MarketName = DataFile.Str(e, "MarketName")
            }).ToList();
            _operators = data.Elements("Operator").Select(e => new OperatorCache
            {
                OperatorNo = DataFile.Int(e, "OperatorNo"),
                OperatorName = DataFile.Str(e, "OperatorName")
            }).ToList();
            _dictionaries = data.Elements("Dictionary").Select(e => new DictionaryCache
            {
                DictionaryNo = DataFile.Int(e, "DictionaryNo"),
                SubDicNo = DataFile.Str(e, "SubDicNo"),
                SubDicName = DataFile.Str(e, "SubDicName")
            }).ToList();
            OutFutureMarkets = data.Elements("OutFutureMarket").Select(e => new OutFutureMarketEntity
            {
                MarketNo = DataFile.Int(e, "MarketNo"),
                MarketName = DataFile.Str(e, "MarketName")
            }).ToList();
            OutFutureContracts = data.Elements("OutFutureContract").Select(e => new OutFutureContractEntity
            {
                MarketNo = DataFile.Int(e, "MarketNo"),
                ContractCode = DataFile.Str(e, "ContractCode"),
                ContractName = DataFile.Str(e, "ContractName"),
                SettleCurrencyNo = DataFile.Str(e, "SettleCurrencyNo")
            }).ToList();
        }

        public IFundCacheReader Fund { get { return this; } }
        public IAssetCacheReader Asset { get { return this; } }
        public IStockCacheReader Stock { get { return this; } }
        public IMarketCacheReader Market { get { return this; } }
        public IOperatorCacheReader Operator { get { return this; } }
        public IDictionaryCacheReader Dictionary { get { return this; } }
        public List<OutFutureMarketEntity> OutFutureMarkets { get; private set; }
        public List<OutFutureContractEntity> OutFutureContracts { get; private set; }

        IFundCache IFundCacheReader.GetPK(int fundId)
        {
            return _funds.Find(p => p.FundId == fundId) ?? new FundCache();
        }

        IAssetCache IAssetCacheReader.GetPK(int assetId)
        {
            return _assets.Find(p => p.AssetId == assetId) ?? new AssetCache();
        }

        StockCache IStockCacheReader.GetPK(string reportCode, int marketNo)
        {
            return _stocks.Find(p => p.ReportCode == reportCode && p.MarketNo == marketNo) ?? new StockCache();
        }

        StockCache IStockCacheReader.GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return Stock.GetPK(reportCode, marketNo);
        }

        List<StockCache> IStockCacheReader.GetAll()
        {
            return new List<StockCache>(_stocks);
        }

        MarketCache IMarketCacheReader.GetPK(int marketNo)
        {
            return _markets.Find(p => p.MarketNo == marketNo) ?? new MarketCache();
        }

        MarketCache IMarketCacheReader.GetPK(int marketNo, bool queryServer)
        {
            return Market.GetPK(marketNo);
        }

        OperatorCache IOperatorCacheReader.GetPK(int operatorNo)
        {
            return _operators.Find(p => p.OperatorNo == operatorNo) ?? new OperatorCache();
        }

        IDictionaryCache IDictionaryCacheReader.GetPK(int dictionaryNo, string subDicNo)
        {
            return (IDictionaryCache)_dictionaries.Find(p => p.DictionaryNo == dictionaryNo && p.SubDicNo == subDicNo)
                ?? new DictionaryCache();
        }

        IDictionaryCache IDictionaryCacheReader.GetPK(int dictionaryNo, string subDicNo, bool queryServer)
        {
            return Dictionary.GetPK(dictionaryNo, subDicNo);
        }

        List<IDictionaryCache> IDictionaryCacheReader.Get1(int dictionaryNo)
        {
            return _dictionaries.Where(p => p.DictionaryNo == dictionaryNo).Cast<IDictionaryCache>().ToList();
        }
    }
}
