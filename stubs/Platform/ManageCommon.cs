// Stand-in for the manage menus' common library (BRITEREX.Menu.Manage.Common): the overseas futures market and
// contract caches, the future kind cache and DialogOperateType. The caches load from the registered client
// cache reader and load again when another reader has been registered.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRITEREX.GlobalContext;

namespace BRITEREX.Menu.Manage.Common
{
    /// <summary>
    /// 对话框的操作
    /// </summary>
    public enum DialogOperateType
    {
        Add,
        Edit
    }

    /// <summary>
    /// 境外期货市场
    /// </summary>
    public class OutFutureMarketEntity
    {
        public int MarketNo { get; set; }
        public string MarketName { get; set; }
    }

    /// <summary>
    /// 境外期货合约
    /// </summary>
    public class OutFutureContractEntity
    {
        public int MarketNo { get; set; }
        public string ContractCode { get; set; }
        public string ContractName { get; set; }
        /// <summary>结算币种（字典 610406）</summary>
        public string SettleCurrencyNo { get; set; }
    }

    /// <summary>
    /// 境外期货市场缓存
    /// </summary>
    public class OutFutureMarketsCache
    {
        public static readonly OutFutureMarketsCache Instance = new OutFutureMarketsCache();

        private readonly object _lock = new object();
        private IClientCacheReader _source;
        private List<OutFutureMarketEntity> _markets = new List<OutFutureMarketEntity>();

        /// <summary>
        /// 装载；async 为 true 时在后台装载
        /// </summary>
        public void AsyncInit(bool async = true)
        {
            if (async)
                Task.Run(() => Load());
            else
                Load();
        }

        /// <summary>
        /// 所有市场（后台正在装载时等它装完）
        /// </summary>
        public List<OutFutureMarketEntity> GetAll()
        {
            return new List<OutFutureMarketEntity>(Load());
        }

        /// <summary>
        /// 一个市场；没有时为 null
        /// </summary>
        public OutFutureMarketEntity GetPK(int marketNo)
        {
            return Load().Find(p => p.MarketNo == marketNo);
        }

        private List<OutFutureMarketEntity> Load()
        {
            lock (_lock)
            {
                IClientCacheReader reader = GContext.Get<IClientCacheReader>();
                if (reader != _source)
                {
                    _markets = new List<OutFutureMarketEntity>(reader.OutFutureMarkets);
                    _source = reader;
                }
                return _markets;
            }
        }
    }

    /// <summary>
    /// 境外期货合约缓存
    /// </summary>
    public class OutFutureContractsCache
    {
        public static readonly OutFutureContractsCache Instance = new OutFutureContractsCache();

        private readonly object _lock = new object();
        private IClientCacheReader _source;
        private List<OutFutureContractEntity> _contracts = new List<OutFutureContractEntity>();

        /// <summary>
        /// 一个合约；没有时为 null
        /// </summary>
        public OutFutureContractEntity GetPK(int marketNo, string contractCode)
        {
            return Load().Find(p => p.MarketNo == marketNo && p.ContractCode == contractCode);
        }

        /// <summary>
        /// 一个市场的所有合约
        /// </summary>
        public List<OutFutureContractEntity> GetByMarket(int marketNo)
        {
            return Load().FindAll(p => p.MarketNo == marketNo);
        }

        private List<OutFutureContractEntity> Load()
        {
            lock (_lock)
            {
                IClientCacheReader reader = GContext.Get<IClientCacheReader>();
                if (reader != _source)
                {
                    _contracts = new List<OutFutureContractEntity>(reader.OutFutureContracts);
                    _source = reader;
                }
                return _contracts;
            }
        }
    }

    /// <summary>
    /// 期货品种
    /// </summary>
    public class FutureKindInfo
    {
        public int FutureKindId { get; set; }
        public string FutureKindName { get; set; }
    }

    /// <summary>
    /// 期货品种缓存（字典 610404）
    /// </summary>
    public class FutureKindCache
    {
        public static readonly FutureKindCache Instance = new FutureKindCache();

        /// <summary>
        /// 从客户端缓存重新读出所有期货品种
        /// </summary>
        public List<FutureKindInfo> ForceFutureKindInfo()
        {
            return GContext.Get<IClientCacheReader>().Dictionary.Get1(610404)
                .Select(p => new FutureKindInfo { FutureKindId = int.Parse(p.SubDicNo), FutureKindName = p.SubDicName })
                .ToList();
        }
    }
}
