/*
 * Loads read-only lists for selection dialogs. A subclass passes SQL and arguments to Fetch, which
 * stores them on a fresh list and hands that list to the CSLA data portal as criteria.
 * DataPortal_Fetch then runs the SQL and builds one item per row, setting each property whose name
 * matches a column alias after converting the value through ToPropertyType.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 选择对话框用的只读查询列表：执行一条带参数的 SQL，按列名(别名)给明细同名属性赋值
    /// </summary>
    [Serializable]
    public class MatSelectQueryList<T, C> : ReadOnlyListBase<T, C>
        where T : MatSelectQueryList<T, C>, new()
        where C : new()
    {
        /// <summary>
        /// Marked NonSerialized, so these fields are not part of the list's serialized state.
        /// </summary>
        [NonSerialized]
        private string _Sql;
        [NonSerialized]
        private object[] _Args;

        /// <summary>
        /// 按 SQL 取列表；Args 依次为 @P0、@P1 ... 的值
        /// </summary>
        protected static T Fetch(string sql, params object[] args)
        {
            T criteria = new T();
            criteria._Sql = sql;
            criteria._Args = args;
            return DataPortal.Fetch<T>(criteria);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            T c = (T)criteria;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(c._Sql);
            // Argument i becomes the string parameter @Pi, and null becomes "". For example,
            // Fetch(sql, "A", null) binds @P0 = "A" and @P1 = "". Every @P placeholder in the SQL
            // needs a matching argument.
            for (int i = 0; i < c._Args.Length; i++)
                db.AddInParameter(cmd, "@P" + i, DbType.String, c._Args[i] ?? "");
            // The list is unlocked and its change events muted while rows are added, and both are
            // restored after the reader closes.
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            using (IDataReader reader = db.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    C item = new C();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // The lookup ignores case, so an alias MATCODE sets MatCode. A column with
                        // no public writable property, or with a NULL value, is skipped and leaves
                        // the item's default.
                        PropertyInfo p = typeof(C).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (p == null || !p.CanWrite || reader.IsDBNull(i)) continue;
                        p.SetValue(item, ToPropertyType(reader.GetValue(i), p.PropertyType), null);
                    }
                    this.Add(item);
                }
            }
            this.RaiseListChangedEvents = true;
            this.IsReadOnly = true;
        }

        /// <summary>
        /// 列值转为属性的类型；没有转换的类型(如 SmartDate)用其带一个字符串参数的构造函数
        /// </summary>
        private static object ToPropertyType(object value, Type type)
        {
            // A value already of the target type passes through unchanged. IConvertible targets
            // such as string or decimal go through Convert.ChangeType, so an int column can fill a
            // decimal property. Any other type needs a constructor that takes one string.
            if (type.IsInstanceOfType(value))
                return value;
            if (typeof(IConvertible).IsAssignableFrom(type))
                return Convert.ChangeType(value, type);
            return Activator.CreateInstance(type, Convert.ToString(value));
        }
    }
}
