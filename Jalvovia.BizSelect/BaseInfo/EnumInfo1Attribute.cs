/*
 * Maps enum members to the text in their EnumInfo1Attribute, either one value at a time or as a
 * Name/Value DataTable for a whole enum type, and returns a fallback instead of throwing when
 * reflection fails.
 */
using System;
using System.Reflection;
using System.Data;

namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumInfo1Attribute : Attribute
    {
        public string Text;

        public EnumInfo1Attribute(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Finds the field named by o.ToString(). An undefined number or a combination of flags has
        /// no such field, and the exception that follows is caught, so the result is an empty
        /// string.
        /// </summary>
        public static string GetText(object o)
        {
            FieldInfo fieldInfo = o.GetType().GetField(o.ToString());
            EnumInfo1Attribute[] objAttrs;
            try
            {
                objAttrs = (EnumInfo1Attribute[])fieldInfo.GetCustomAttributes(typeof(EnumInfo1Attribute), false);
                if (objAttrs == null || objAttrs.Length == 0)
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
            return objAttrs[0].Text;
        }

        /// <summary>
        /// Fields without the attribute are skipped, such as an enum's instance field value__. Any
        /// failure returns null rather than a partial table, including an enum whose underlying
        /// type is not int.
        /// </summary>
        public static DataTable GetTextList(Type t)
        {
            FieldInfo[] fieldInfo = t.GetFields();
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add("Name", typeof(string));
            dtTable.Columns.Add("Value", typeof(int));

            try
            {
                for (int i = 0; i < fieldInfo.Length; ++i)
                {
                    EnumInfo1Attribute[] objAttrs;

                    objAttrs = (EnumInfo1Attribute[])fieldInfo[i].GetCustomAttributes(typeof(EnumInfo1Attribute), false);
                    if (objAttrs == null || objAttrs.Length == 0)
                        continue;

                    dtTable.Rows.Add(new object[] { objAttrs[0].Text, (int)fieldInfo[i].GetValue(null)});
                }
            }
            catch
            {
                return null;
            }
            return dtTable;
        }
    }
}
