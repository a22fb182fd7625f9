/*
 * Attaches display text to enum fields and turns an enum type into a two-column DataTable of text
 * and integer value for drop-down lists.
 */
using System;
using System.Data;
using System.Reflection;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 枚举值的显示文本；GetTextList 给出枚举的(Name 文本, Value 值)列表，供下拉选择
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumInfoAttribute : Attribute
    {
        private string _Text;

        public EnumInfoAttribute(string text)
        {
            _Text = text;
        }

        public string Text
        {
            get { return _Text; }
        }

        /// <summary>
        /// 枚举的文本列表(列 Name、Value)
        /// </summary>
        public static DataTable GetTextList(Type enumType)
        {
            DataTable table = new DataTable(enumType.Name);
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(int));
            // Only public static fields are read, which for an enum are exactly its members, so
            // the instance field holding the underlying value is skipped.
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EnumInfoAttribute attr = (EnumInfoAttribute)Attribute.GetCustomAttribute(field, typeof(EnumInfoAttribute));
                // A member without EnumInfo falls back to its field name; for FenBaoType the rows
                // are (专业分包, 0) and (劳务分包, 1).
                table.Rows.Add(attr == null ? field.Name : attr.Text, Convert.ToInt32(field.GetValue(null)));
            }
            return table;
        }
    }
}
