// Stand-in for the client platform's dictionary multi-choice box (BRITEREX.BizControlWF.OMultiComboDictionary).
using System;
using System.Collections.Generic;
using System.Linq;
using BRITEREX.BaseControlWF;
using BRITEREX.GlobalContext;

namespace BRITEREX.BizControlWF
{
    /// <summary>
    /// 数据字典多选：RefreshData() 列出字典 DictionaryNo 中 Includes 的项（"" 为全部）；Value 是勾选的 SubDicNo，逗号分隔
    /// </summary>
    public class OMultiComboDictionary : OLabelMultiComboBox
    {
        public OMultiComboDictionary()
        {
            KeyName = "SubDicNo";
            VisibleColumnNames = "SubDicName";
        }

        public int DictionaryNo { get; set; }

        /// <summary>列出的 SubDicNo，逗号分隔；"" 全部</summary>
        public string Includes { get; set; } = "";

        public void RefreshData()
        {
            HashSet<string> includes = new HashSet<string>((Includes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            DataSource = GContext.Get<IClientCacheReader>().Dictionary.Get1(DictionaryNo)
                .Where(p => includes.Count == 0 || includes.Contains(p.SubDicNo)).ToList();
        }
    }
}
