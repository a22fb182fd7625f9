/*
 * Fills MasterDataset with the exit check rows from JX_MachineOutCheck whose BizDate lies in the
 * report period, inclusive at both ends. Rows must belong to the chosen project or to a department
 * whose WBS code extends the project's, and they are ordered by BizDate.
 */
using System;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械退场报表：期间内本项目及下属单位的退场验收
    /// </summary>
    [Serializable]
    public class TMachineOutCheckQueryListBiz : CustomReportQueryBiz<TMachineOutCheckQueryListBiz>
    {
        protected override void DataPortal_Fetch(TMachineOutCheckQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sqlCommand = "SELECT a.* FROM JX_MachineOutCheck a WHERE a.BizDate Between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a , (select dt_wbs from usys_dept where dt_deptID=@PrjID) b where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ORDER BY a.BizDate";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", System.Data.DbType.String, biz.PrjId);
            // Both period bounds are sent as yyyy-MM-dd text for the database to compare with
            // BizDate. A PrjID with no matching department leaves the subquery empty, and the
            // result then has no rows.
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
