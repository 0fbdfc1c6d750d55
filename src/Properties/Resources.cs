/*
 * Exposes the embedded beginning-position Excel template as a byte array. Each read opens the
 * manifest resource by name and copies all of it into a new array.
 */
using System.IO;

namespace BRITEREX.Menu.Manage.StrategyTag.Properties
{
    /// <summary>
    /// 模块资源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 期初持仓维护模板（Excel）
        /// </summary>
        internal static byte[] YYYYMMDD_期初持仓维护模板
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("YYYYMMDD_期初持仓维护模板.xlsx"))
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }
    }
}
