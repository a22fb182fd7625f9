/*
 * Totals purchase-plan detail quantities and money per device name, model and unit, for plans
 * dated in the period within the project subtree. The DataSet is stored in MasterDataset. The
 * query is built here rather than through MachineSqlQueryListBiz, but it applies the same subtree
 * condition inline.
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
    /// 机械购置计划汇总：期间内本项目及下属单位的购置计划按设备汇总数量和金额
    /// </summary>
    [Serializable]
    public class MachineBuyPlanTotalQueryBiz : CustomReportQueryBiz<MachineBuyPlanTotalQueryBiz>
    {
        protected override void DataPortal_Fetch(MachineBuyPlanTotalQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Inside the subquery, the aliases a and b are reused for usys_dept and refer to it,
            // not to the plan tables. There is no ORDER BY, so row order is left to the database.
            string sqlCommand = "SELECT b.MatName,b.MatType,b.MatUnit,SUM(b.MatAmount) AS MatAmount,SUM(b.TotalPrice) AS TotalPrice FROM JX_BuyPlan a INNER JOIN JX_BuyPlan_Sub b ON a.ID=b.MId WHERE a.BizDate Between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a , (select dt_wbs from usys_dept where dt_deptID=@PrjID) b where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) GROUP BY b.MatName,b.MatType,b.MatUnit";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", System.Data.DbType.String, biz.PrjId);
            // Dates are bound as zero-padded year-month-day text, and BETWEEN includes both ends
            // of the period.
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
