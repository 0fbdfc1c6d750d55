/*
 * Describes one selectable grid field (order, caption, property name, visibility) and keeps the
 * visibility choice as an XML file in the application's config folder. GetFieldList starts from
 * the field definitions in StrategyTagField and overlays saved visibility matched by ParamName.
 * Fields added to the definitions therefore appear with their default visibility, and saved
 * entries no longer defined are ignored. Errors inside reading and writing are logged, not
 * rethrown. The parameterless constructor and public setters let the XML serializer rebuild the
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BRITEREX.Common;
using BRITEREX.GlobalContext;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    /// <summary>
    /// 标记策略 表格字段选择配置
    /// </summary>
    public class StrategyTagFieldSeletConfig
    {
        /// <summary>
        /// 保存字段选择的文件名
        /// </summary>
        private const string ConfigFileName = "StrategyTagFieldSelectConfig.xml";

        /// <summary>
        /// 构造（序列化用）
        /// </summary>
        public StrategyTagFieldSeletConfig()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="paramNo">序号</param>
        /// <param name="paramCaption">字段显示名称</param>
        /// <param name="paramName">字段属性名</param>
        /// <param name="isVisible">是否显示</param>
        public StrategyTagFieldSeletConfig(int paramNo, string paramCaption, string paramName, bool isVisible)
        {
            this.ParamNo = paramNo;
            this.ParamCaption = paramCaption;
            this.ParamName = paramName;
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int ParamNo { get; set; }

        /// <summary>
        /// 字段显示名称
        /// </summary>
        public string ParamCaption { get; set; }

        /// <summary>
        /// 字段属性名
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// 当前的字段选择：读取保存的配置，没有则全部字段显示
        /// </summary>
        public static List<StrategyTagFieldSeletConfig> GetFieldList()
        {
            var fieldList = StrategyTagField.StrategyTagFieldSeletConfigList;
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, ConfigFileName);
                // With no saved file, the definitions are returned with their own visibility
                // flags.
                if (!File.Exists(path))
                {
                    return fieldList;
                }
                // The whole file is read as text and deserialized back into the list that
                // SaveFieldList wrote.
                var savedList = FormHelper.XmlDeserializeObject<List<StrategyTagFieldSeletConfig>>(File.ReadAllText(path));
                if (savedList == null)
                {
                    return fieldList;
                }
                //以字段定义为准，取保存的显示状态
                foreach (var item in fieldList)
                {
                    // Matching is by ParamName alone, so ParamNo and ParamCaption always come from
                    // the definitions. If the file holds duplicate names, Find takes the first.
                    var saved = savedList.Find(p => p.ParamName == item.ParamName);
                    if (saved != null)
                    {
                        item.IsVisible = saved.IsVisible;
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read or parse error, any flags already copied before the exception stay
                // applied, and that partly updated list is returned below.
                GContext.Get<ILogManager>().LogException("标记策略字段选择读取异常", "\\Service\\StrategyTagFieldSelectConfig", ex);
            }
            return fieldList;
        }

        /// <summary>
        /// 保存字段选择
        /// </summary>
        /// <param name="fieldList">字段选择</param>
        public static void SaveFieldList(List<StrategyTagFieldSeletConfig> fieldList)
        {
            try
            {
                string path = Path.Combine(GContext.Get<IAppPath>().ConfigPath, ConfigFileName);
                // File.CreateText overwrites an existing file from the start. The using block
                // closes the writer even if serialization throws.
                using (StreamWriter writeStream = File.CreateText(path))
                {
                    writeStream.Write(FormHelper.ObjectSerializeXml(fieldList));
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, so a caller of SaveFieldList cannot tell that the save
                // failed.
                GContext.Get<ILogManager>().LogException("标记策略字段选择保存异常", "\\Service\\StrategyTagFieldSelectConfig", ex);
            }
        }
    }
}
