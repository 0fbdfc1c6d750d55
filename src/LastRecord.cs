/*
 * Remembers the last import path for the strategy tag screen in a single XML file under the config
 * directory. The Intance getter loads it once on first access and caches the object. Save
 * serializes that shared object back to the same file. The file name has no date in it, so the
 * value carries over across business dates and restarts.
 */
using System;
using System.IO;
using BRITEREX.Common;
using BRITEREX.GlobalContext;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 最后记录的路径
    /// </summary>
    public class LastRecord
    {
        private string _importPath = string.Empty;

        [NonSerialized]
        private static LastRecord _intance;

        /// <summary>
        /// 导入路径（文件名称）
        /// </summary>
        /// <value>The name of the import path file.</value>
        public string ImportPath
        {
            get { return _importPath; }
            set { _importPath = value; }
        }

        /// <summary>
        /// The intance.
        /// </summary>
        /// <value>The intance.</value>
        public static LastRecord Intance
        {
            get
            {
                if (_intance == null)
                {
                    _intance = new LastRecord();
                    string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "StrategyTagInfoLastRecord.xml");
                    // If the file is missing or cannot be parsed, the fresh instance is kept and
                    // ImportPath is set to an empty string.
                    try
                    {
                        _intance = FormHelper.XmlDeserializeObject<LastRecord>(File.ReadAllText(path));
                    }
                    catch
                    {
                        _intance.ImportPath = "";
                    }
                }
                return _intance;
            }
        }

        public void Save()
        {
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "StrategyTagInfoLastRecord.xml");
                // Replaces the whole file. Failures are logged and swallowed, so callers cannot
                // tell whether the path was stored.
                using (StreamWriter writeStream = File.CreateText(path))
                {
                    writeStream.Write(FormHelper.ObjectSerializeXml(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("期初持仓导入路径数据异常", "\\Service\\StrategyTagInfoLastRecord", ex);
            }
        }
    }
}
