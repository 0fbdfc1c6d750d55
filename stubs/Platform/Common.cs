// Stand-in for the client platform's common library (BRITEREX.Common): OException, FormHelper (XML
// serialization, Excel import through ExcelDataReader, DataTable to objects) and ConvertHelper.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ExcelDataReader;

namespace BRITEREX.Common
{
    /// <summary>
    /// 平台异常：Message 是标题，InnerException 是详情或原异常
    /// </summary>
    public class OException : Exception
    {
        public OException(string title, string detail)
            : base(title, new Exception(detail))
        {
        }

        public OException(string title, Exception inner)
            : base(title, inner)
        {
        }
    }

    public static class FormHelper
    {
        /// <summary>
        /// 是否在设计器中
        /// </summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        public static T XmlDeserializeObject<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static string ObjectSerializeXml(object obj)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
            using (StringWriter text = new StringWriter(CultureInfo.InvariantCulture))
            {
                using (XmlWriter writer = XmlWriter.Create(text, settings))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// 读 Excel 文件（.xlsx/.xls）的第 sheetIndex 张表：首行是列名，以下每行一条，空单元格为 DBNull，全空的行略过
        /// </summary>
        public static DataSet ImportDataSetFromExcel(string path, int sheetIndex)
        {
            string sheetName;
            List<object[]> rows = new List<object[]>();
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                for (int i = 0; i < sheetIndex; i++)
                {
                    if (!reader.NextResult())
                        throw new ArgumentOutOfRangeException("sheetIndex", sheetIndex, path + " has no sheet " + sheetIndex);
                }
                sheetName = reader.Name;
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int c = 0; c < values.Length; c++)
                    {
                        object value = reader.GetValue(c);
                        values[c] = value == null || (value is string && (string)value == string.Empty) ? DBNull.Value : value;
                    }
                    if (values.Any(v => v != DBNull.Value))
                        rows.Add(values);
                }
            }

            DataTable table = new DataTable(sheetName);
            if (rows.Count > 0)
            {
                // 列数：有值的最右一列
                int columnCount = rows.Max(r => Array.FindLastIndex(r, v => v != DBNull.Value) + 1);
                for (int c = 0; c < columnCount; c++)
                {
                    object header = c < rows[0].Length ? rows[0][c] : DBNull.Value;
                    string name = header == DBNull.Value ? "Column" + (c + 1) : Convert.ToString(header, CultureInfo.InvariantCulture);
                    if (table.Columns.Contains(name))
                        name = name + "_" + (c + 1);
                    table.Columns.Add(name, typeof(object));
                }
                foreach (object[] values in rows.Skip(1))
                {
                    DataRow row = table.NewRow();
                    for (int c = 0; c < columnCount && c < values.Length; c++)
                        row[c] = values[c];
                    table.Rows.Add(row);
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// 每行一个 T：列值写到同名的可写属性上（无同名属性的列、DBNull 的单元格略过）
        /// </summary>
        public static List<T> ConvertFromDataTable<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName);
                    object value = row[column];
                    if (property == null || !property.CanWrite || value == DBNull.Value)
                        continue;
                    property.SetValue(item, ChangeType(value, property.PropertyType));
                }
                list.Add(item);
            }
            return list;
        }

        private static object ChangeType(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (type == typeof(char))
                return Convert.ToString(value, CultureInfo.InvariantCulture)[0];
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    public static class ConvertHelper
    {
        /// <summary>
        /// yyyymmdd 转日期
        /// </summary>
        public static DateTime IntToDate(this int date)
        {
            return new DateTime(date / 10000, date / 100 % 100, date % 100);
        }

        /// <summary>
        /// yyyymmdd 加 hhmmss 转日期时间
        /// </summary>
        public static DateTime IntToDate(this int date, int time)
        {
            return IntToDate(date).Add(new TimeSpan(time / 10000, time / 100 % 100, time % 100));
        }

        public static int ToInt(this string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 读数据文件（stubs/data.xml）的小工具
    /// </summary>
    internal static class DataFile
    {
        public static XElement Load(string path)
        {
            return XDocument.Load(path).Root;
        }

        public static string Str(XElement e, string name)
        {
            return (string)e.Attribute(name) ?? string.Empty;
        }

        public static int Int(XElement e, string name)
        {
            string value = Str(e, name);
            return value.Length == 0 ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
