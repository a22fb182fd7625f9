/*
 * Returns yearly purchase plans together with their detail lines as a DataSet in MasterDataset,
 * filtered by plan year instead of by a date range.
 */
using System;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
namespace Jalvovia.MachineManageBiz.Query
{
    [Serializable]
    public class MachineYearPurchasePlanQueryListBiz : CustomReportQueryBiz<MachineYearPurchasePlanQueryListBiz>
    {
        public MachineYearPurchasePlanQueryListBiz()
        {
            // The constructor switches the period to NoPeriod, yet the fetch still reads the years
            // of BeginDate and EndDate, so those dates must hold the wanted years.
            this.Period.PeriodStyle = PeriodStyle.NoPeriod;
        }
        #region  DataPortal Methods
        protected override void DataPortal_Fetch(MachineYearPurchasePlanQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows must have a.Year at least @BeginYear and at most @EndYear. Units are
            // selected with the same WBS-prefix match as the other reports.
            string sqlCommand = @"  SELECT     a.Deptname,a.Code,a.UnitActivity,a.Year,b.*    FROM        JX_YearBuyPlan  a LEFT OUTER JOIN   JX_YearBuyPlan_Sub  b ON a.ID = b.MId     WHERE    a.Year >=@BeginYear and a.Year<=@EndYear AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
            // Only the calendar year of each bound is sent, as Int32. When both bounds lie in the
            // same year, the range narrows to that one year's plans.
            db.AddInParameter(dbCommand, "@BeginYear", System.Data.DbType.Int32, biz.Period.BeginDate.Date.Year);
            db.AddInParameter(dbCommand, "@EndYear", System.Data.DbType.Int32, biz.Period.EndDate.Date.Year);
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
        #endregion
    }
}
