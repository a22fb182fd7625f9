/*
 * Base class for report queries whose result is a DataSet. A derived class supplies QuerySql, and
 * DataPortal_Fetch binds the shared parameters, runs the SQL on the Jalvovia database and stores
 * the result in MasterDataset. GetDataSet then hands that dataset to IGetDataSet callers.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料报表查询(结果为数据集 MasterDataset)：参数同 MatSqlListQueryBiz
    /// </summary>
    [Serializable]
    public abstract class MatSqlDataQueryBiz<T> : CustomReportQueryBiz<T>, IGetDataSet where T : MatSqlDataQueryBiz<T>
    {
        /// <summary>
        /// QuerySql is protected, so the public-property loop below does not pick it up.
        /// </summary>
        protected abstract string QuerySql { get; }

        protected override void DataPortal_Fetch(T biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(biz.QuerySql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            // A null Filter becomes '%%', which matches any non-null code or name. The loop that
            // follows binds only string properties declared on T itself, so properties inherited
            // from base classes are not bound a second time.
            db.AddInParameter(cmd, "@Filter", DbType.String, "%" + (biz.Filter ?? "") + "%");
            // 派生类自己的条件(字符串属性)按同名参数传入
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (p.PropertyType == typeof(string) && p.CanRead)
                    db.AddInParameter(cmd, "@" + p.Name, DbType.String, (string)p.GetValue(biz, null) ?? "");
            base.MasterDataset = db.ExecuteDataSet(cmd);
        }

        public DataSet GetDataSet()
        {
            return MasterDataset;
        }
    }
}
