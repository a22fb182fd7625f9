/*
 * Runs the SQL a derived class supplies as a parameterised command and keeps the DataSet for
 * GetDataSet. PrjTree selects every department whose dt_wbs starts with the current project's
 * dt_wbs, the project itself included. With a project code of 0102, departments 0102 and 010201
 * match but 0103 does not. PrjTree begins with the bare column PrjID, so a query can prefix it
 * with a table alias such as 'h.'.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械查询基类：派生类给出查询语句，参数 @PrjID(当前项目)、@BeginDate、@EndDate(统计期间)
    /// 及派生类另加的参数，结果放入 MasterDataset
    /// </summary>
    [Serializable]
    public abstract class MachineSqlQueryListBiz<T> : CustomReportQueryBiz<T>, IGetDataSet where T : MachineSqlQueryListBiz<T>
    {
        /// <summary>
        /// 当前项目及其下属单位
        /// </summary>
        protected const string PrjTree = "PrjID IN (SELECT a.dt_deptID FROM usys_dept a, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID=@PrjID) b WHERE b.Dt_wbs=LEFT(a.Dt_wbs, LEN(b.dt_wbs)))";

        /// <summary>
        /// 查询语句
        /// </summary>
        protected abstract string Sql { get; }

        /// <summary>
        /// 派生类另加的参数
        /// </summary>
        protected virtual void AddParameters(Database db, DbCommand cmd)
        {
        }

        /// <summary>
        /// Parameters are read from biz, the criteria object, and the base ones are bound before
        /// biz.AddParameters, so derived parameters come last. Dates go in as zero-padded
        /// year-month-day text. The result replaces this object's MasterDataset.
        /// </summary>
        protected override void DataPortal_Fetch(T biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(biz.Sql);
            db.AddInParameter(cmd, "@PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            biz.AddParameters(db, cmd);
            this.MasterDataset = db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Returns whatever the last fetch stored in MasterDataset.
        /// </summary>
        public DataSet GetDataSet()
        {
            return MasterDataset;
        }
    }
}
