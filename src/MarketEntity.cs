/*
 * Pairs a market number with its display name. Both are plain settable properties with no
 * validation.
 */
using BRITEREX.BizControlWF.GridControls;
using BRITEREX.ThemeWF.Skin;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 市场实体类
    /// </summary>
    public class MarketEntity
    {
        public int MarketNo { get; set; }

        public string MarketName { get; set; }
    }
}
