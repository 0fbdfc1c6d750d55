/*
 * Keeps a list of files recorded for the opening-position import, one XML file per business date
 * under the log directory. The Intance getter creates one shared object on first access by
 * deserializing the file named after the current business date. Callers change ImportFileName on
 * that shared object and then call Save, which writes it back to the path for the business date
 * current at that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BRITEREX.Common;
using BRITEREX.GlobalContext;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 记录期初持仓导入的文件
    /// </summary>
    public class LastImportFileInfo
    {
        [NonSerialized]
        private static LastImportFileInfo _intance;

        private List<ImportFileInfo> _importFileInfo = new List<ImportFileInfo>();

        public List<ImportFileInfo> ImportFileName
        {
            get { return _importFileInfo; }
            set { _importFileInfo = value; }
        }

        public static LastImportFileInfo Intance
        {
            get
            {
                // The object is loaded once and cached; later accesses return it even if the
                // business date has changed since the first load.
                if (_intance == null)
                {
                    _intance = new LastImportFileInfo();

                    string path = Path.Combine(GContext.Get<IAppPath>().LogPath, string.Format("{0}_BeginPositionImportFileLastRecord.xml", GContext.Get<IAppSession>().BizDate.BusinessDate.ToString()));

                    try
                    {
                        // A missing file, such as on a new business date, or unreadable XML lands
                        // in the catch, which keeps the fresh instance with an empty list.
                        _intance = FormHelper.XmlDeserializeObject<LastImportFileInfo>(File.ReadAllText(path));
                    }
                    catch
                    {
                        _intance.ImportFileName = new List<ImportFileInfo>();
                    }
                }
                return _intance;
            }
        }

        public void Save()
        {
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().LogPath, string.Format("{0}_BeginPositionImportFileLastRecord.xml", GContext.Get<IAppSession>().BizDate.BusinessDate.ToString()));

                // CreateText replaces any existing file. Errors are logged and not rethrown, so
                // the caller gets no signal that the save failed.
                using (StreamWriter writeStream = File.CreateText(path))
                {
                    writeStream.Write(FormHelper.ObjectSerializeXml(this));
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("期初持仓导入文件异常", "\\Service\\BeginPositionImportFileLastRecord", ex);
            }
        }
    }
}
