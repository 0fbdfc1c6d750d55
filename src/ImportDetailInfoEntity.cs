/*
 * Describes one imported position detail as a grid row. Ids, codes and single-character flags are
 * hidden with Browsable(false), and read-only string properties turn them into the visible text
 * columns. Fund and asset names come from the client cache reader obtained through GContext. The
 * first read of FundName or AssetName fetches the entry by id, stores it in a field and reuses it
 * while it is neither null nor IsNull. FundId and AssetId therefore need to be set before the
 * names are first read.
 */
using System.ComponentModel;
using BRITEREX.ThemeWF.Skin;
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.GlobalContext;
using BRITEREX.Cache;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class ImportDetailInfoEntity
    {
        [Browsable(false)]
        public int FundId { get; set; }

        [Browsable(true)]
        [DisplayName("产品名称")]
        [ColumnWidth(120, -1, -1, true)]
        public string FundName
        {
            // Falls back to an empty string when the cache entry reports IsNull, so the cell is
            // blank instead of showing a name.
            get
            {
                if (FundCache.IsNull())
                {
                    return string.Empty;
                }

                return FundCache.FundName;
            }
        }
        IFundCache _fundCache;
        [Browsable(false)]
        public IFundCache FundCache
        {
            get
            {
                if (_fundCache == null ||
                    _fundCache.IsNull())
                {
                    // Looks up the entry by primary key with the current FundId. An entry that
                    // still reports IsNull is fetched again on every later access.
                    _fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(FundId);
                }
                return _fundCache;
            }
        }
        IAssetCache _assetCache;
        [Browsable(false)]
        public IAssetCache AssetCache
        {
            get
            {
                if (_assetCache == null ||
                    _assetCache.IsNull())
                {
                    // Same lookup-and-keep pattern as FundCache, keyed by AssetId.
                    _assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(AssetId);
                }
                return _assetCache;
            }
        }
        
        [Browsable(false)]
        public int AssetId { get; set; }

        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnWidth(120, -1, -1, true)]
        public string AssetName
        {
            get
            {
                if (AssetCache.IsNull())
                {
                    return string.Empty;
                }
                return AssetCache.AssetName;
            }
        }

        [Browsable(false)]
        public int MarketNo { get; set; }

        [Browsable(true)]
        [DisplayName("市场名称")]
        public string MarketName { get; set; }

        /// <summary>
        /// Has no Browsable attribute, so it is shown as a column like the browsable ones.
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnWidth(100, -1, -1, true)]
        public string ReportCode { get; set; }

        [Browsable(false)]
        public string ReportName { get; set; }

        [Browsable(false)]
        public int StrategyNo { get; set; }

        [Browsable(true)]
        [DisplayName("策略名称")]
        [ColumnWidth(120, -1, -1, true)]
        public string StrategyName { get; set; }

        [Browsable(false)]
        public char PrivateFlag { get; set; }

        [Browsable(false)]
        public char PositionType { get; set; }

        [Browsable(true)]
        [DisplayName("持仓类型")]
        public string PositionTypeStr
        {
            get
            {
                // '1' shows as long (多仓) and '2' as short (空仓). Any other value, including the
                // default '\0', shows "-".
                if (PositionType=='1')
                {
                    return "多仓";
                }
                else if (PositionType=='2')
                {
                    return "空仓";
                }

                return "-";
            }
        }

        
        [Browsable(true)]
        [DisplayName("私有标志")]
        public string PrivateFlagStr
        {
            get 
            {
                // Only '0' means not private. Every other value, the default '\0' included,
                // displays as 是 (yes).
                if (PrivateFlag=='0')
                {
                    return "否";
                }

                return "是";
            }
        }

        [Browsable(false)]
        public char OptionCoveredFlag { get; set; }

        [Browsable(true)]
        [DisplayName("备兑标识")]
        public string OptionCoveredFlagStr
        {
            get 
            {
                // Only '1' marks a covered position; anything else shows 否.
                if (OptionCoveredFlag=='1')
                {
                    return "备兑";
                }

                return "否";
            }
        }

        /// <summary>
        /// Shown with two decimals and thousands separators, so 1234.5 becomes 1,234.50.
        /// </summary>
        [Browsable(true)]
        [DisplayName("当前数量")]
        [ColumnWidth(80,-1,-1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.VOUCHER,"{0:N2}")]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DownData)]
        public double CurrentAmount { get; set; }

        [Browsable(false)]
        public char InvestType { get; set; }

        [Browsable(true)]
        [DisplayName("投资类型")]
        public string InvestTypeStr
        {
            get 
            {
                // Letters a, b and c map to speculation, hedging and arbitrage, and '1' maps to
                // tradable. Unmatched values show "-".
                if (InvestType=='a')
                {
                    return "投机";
                }
                else if (InvestType=='b')
                {
                    return "套保";
                }
                else if (InvestType=='c')
                {
                    return "套利";
                }
                else if (InvestType=='1')
                {
                    return "可交易";
                }

                return "-";
            }
        }

        [DisplayName("备注")]
        [Browsable(true)]
        [ColumnWidth(200, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.EnableCellData)]
        public string Remark { get; set; }
    }
}
