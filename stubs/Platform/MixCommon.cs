// Stand-in for the client platform's mixed common library (BRITEREX.MixCommon): special market numbers and
// the overseas market name helper. (Its stock pickers are in MixCommonPickers.cs.)
namespace BRITEREX.MixCommon
{
    /// <summary>
    /// 特殊市场号
    /// </summary>
    public static class SpecialMarketNo
    {
        /// <summary>港股通（沪港通）</summary>
        public const string MARKETNO_GH = "35";
    }

    public static class Ultility
    {
        /// <summary>
        /// 境外市场名称，由发行国家定：US 美股，HK 港股，其他 境外。
        /// marketNo 和 strict 是平台的参数，这里名称只看发行国家。
        /// </summary>
        public static string GetOutMarketName(string issueCountry, int marketNo, bool strict = false)
        {
            switch (issueCountry)
            {
                case "US":
                    return "美股";
                case "HK":
                    return "港股";
                default:
                    return "境外";
            }
        }
    }
}
