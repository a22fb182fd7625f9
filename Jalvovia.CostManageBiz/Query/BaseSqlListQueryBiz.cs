/*
 * Generic base for report queries driven by one command. A derived class builds that command in
 * CreateCommand from the query object's conditions. DataPortal_Fetch then maps every result row
 * onto a new C by matching column names to property names through reflection. AddPeriod is a
 * helper derived commands can use to add the period bounds.
 */
using System;
using System.Data.Common;
using System.Reflection;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 按一条 SQL(或存储过程)查询的报表基类：结果的每一列按同名属性填入一个结果项
    /// </summary>
    [Serializable]
    public class BaseSqlListQueryBiz<T, C> : SavableListReportQueryBiz<T, C>
        where T : BaseSqlListQueryBiz<T, C>
        where C : Csla.Core.IEditableBusinessObject, new()
    {
        /// <summary>
        /// 派生类按查询对象 biz 的条件建查询命令
        /// </summary>
        protected virtual DbCommand CreateCommand(Database db, T biz)
        {
            // The base returns null, so a derived class must override this for the fetch to run.
            return null;
        }

        /// <summary>
        /// 加统计期间的起止日期参数(@BeginDate、@EndDate，yyyy-MM-dd)
        /// </summary>
        protected static void AddPeriod(Database db, DbCommand cmd, StatPeriod period)
        {
            // Both bounds are sent as yyyy-MM-dd strings, not as date-typed parameters.
            db.AddInParameter(cmd, "@BeginDate", System.Data.DbType.String, period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", System.Data.DbType.String, period.EndDate.ToString("yyyy-MM-dd"));
        }

        protected override void DataPortal_Fetch(T biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = CreateCommand(db, biz);
            ResultList.RaiseListChangedEvents = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    C item = new C();
                    for (int i = 0; i < sdr.FieldCount; i++)
                    {
                        // Type.GetProperty(string) matches public properties by exact,
                        // case-sensitive name, so aliasing columns in the SQL controls which
                        // property each column fills.
                        PropertyInfo pi = typeof(C).GetProperty(sdr.GetName(i));
                        // Columns without a writable matching property, and NULL values, are
                        // skipped, so the property keeps the value new C() gave it.
                        if (pi == null || !pi.CanWrite || sdr.IsDBNull(i))
                            continue;
                        // Convert.ChangeType turns the column value into the property's type, for
                        // example an int column into a decimal property. It throws when the value
                        // can't be converted to that type.
                        pi.SetValue(item, Convert.ChangeType(sdr.GetValue(i), pi.PropertyType), null);
                    }
                    ResultList.Add(item);
                }
            }
            ResultList.RaiseListChangedEvents = true;
        }
    }
}
