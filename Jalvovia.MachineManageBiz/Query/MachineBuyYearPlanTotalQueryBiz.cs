/*
 * Totals yearly purchase-plan detail quantities and money per year, device name, model and unit
 * for the project subtree, storing the DataSet in MasterDataset.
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
    /// 机械年度购置计划汇总：期间内各年的年度购置计划按设备汇总数量和金额
    /// </summary>
    [Serializable]
    public class MachineBuyYearPlanTotalQueryBiz : CustomReportQueryBiz<MachineBuyYearPlanTotalQueryBiz>
    {
        protected override void DataPortal_Fetch(MachineBuyYearPlanTotalQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Grouping includes a.Year, so each device gets one row per year. The subquery's a and
            // b refer to usys_dept, not to the plan tables.
            string sqlCommand = "SELECT a.Year,b.MatName,b.MatType,b.MatUnit,SUM(b.MatAmount) AS MatAmount,SUM(b.TotalPrice) AS TotalPrice FROM JX_YearBuyPlan a INNER JOIN JX_YearBuyPlan_Sub b ON a.ID=b.MId WHERE a.Year Between @BeginYear and @EndYear AND a.PrjID In ( select dt_deptID as ID from usys_dept a , (select dt_wbs from usys_dept where dt_deptID=@PrjID) b where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) GROUP BY a.Year,b.MatName,b.MatType,b.MatUnit";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", System.Data.DbType.String, biz.PrjId);
            // Only the year parts of the period are compared. A period from mid one year to mid
            // the next includes both years' plans in full, and a period inside one year selects
            // just that year.
            db.AddInParameter(dbCommand, "@BeginYear", System.Data.DbType.Int32, biz.Period.BeginDate.Year);
            db.AddInParameter(dbCommand, "@EndYear", System.Data.DbType.Int32, biz.Period.EndDate.Year);
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
