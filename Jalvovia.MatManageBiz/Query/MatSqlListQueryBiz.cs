/*
 * Base class for report queries whose result is a list of child items. DataPortal_Fetch binds the
 * same parameters as MatSqlDataQueryBiz and reads rows through a data reader. For each row it
 * builds one C by copying each column into C's property named like the column alias.
 * ToPropertyType converts each column value to the property's type. Items are appended to
 * ResultList in reader order, so the SQL's order by decides the list order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料报表查询(结果为明细列表)：按项目(@PrjId)、查询期(@BeginDate、@EndDate，yyyy-MM-dd)与
    /// 检索文字(@Filter，前后加 %)执行 QuerySql，按列名(别名)给结果行的同名属性赋值
    /// </summary>
    [Serializable]
    public abstract class MatSqlListQueryBiz<T, C> : SavableListReportQueryBiz<T, C>
        where T : MatSqlListQueryBiz<T, C>
        where C : Csla.Core.IEditableBusinessObject, new()
    {
        protected abstract string QuerySql { get; }

        protected override void DataPortal_Fetch(T biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(biz.QuerySql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@Filter", DbType.String, "%" + (biz.Filter ?? "") + "%");
            // 派生类自己的条件(字符串属性)按同名参数传入
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (p.PropertyType == typeof(string) && p.CanRead)
                    db.AddInParameter(cmd, "@" + p.Name, DbType.String, (string)p.GetValue(biz, null) ?? "");
            // The using block disposes the reader even if mapping a row throws.
            using (IDataReader reader = db.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    C item = new C();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // The property lookup ignores case. A column with no matching property, a
                        // read-only property or a DBNull value leaves that property at the item's
                        // default.
                        PropertyInfo p = typeof(C).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (p == null || !p.CanWrite || reader.IsDBNull(i)) continue;
                        p.SetValue(item, ToPropertyType(reader.GetValue(i), p.PropertyType), null);
                    }
                    this.ResultList.Add(item);
                }
            }
        }

        /// <summary>
        /// 列值转为属性的类型；没有转换的类型(如 SmartDate)用其带一个字符串参数的构造函数
        /// </summary>
        private static object ToPropertyType(object value, Type type)
        {
            // A decimal column bound to a decimal property is returned as is. An int column bound
            // to a decimal property goes through Convert.ChangeType. A type that is neither gets
            // built with its string constructor, and Activator.CreateInstance throws if no such
            // constructor exists.
            if (type.IsInstanceOfType(value))
                return value;
            if (typeof(IConvertible).IsAssignableFrom(type))
                return Convert.ChangeType(value, type);
            return Activator.CreateInstance(type, Convert.ToString(value));
        }
    }
}
