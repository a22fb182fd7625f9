/*
 * Returns purchase plans together with their detail lines as a DataSet in MasterDataset, filtered
 * by the plan's BizDate and by the department subtree of PrjId.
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
    /// 机械购置计划报表
    /// </summary>
    [Serializable]
    public class MachinePurchasePlanQueryListBiz : CustomReportQueryBiz<MachinePurchasePlanQueryListBiz>
    {
        #region  DataPortal Methods
        protected override void DataPortal_Fetch(MachinePurchasePlanQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT OUTER JOIN gives one row for each JX_BuyPlan_Sub line, and a plan with no
            // lines still appears once with NULL sub columns. Because b.* brings every detail
            // column, the DataSet's shape follows that table. The date and department filters
            // apply to the header a.
            string sqlCommand = @"  SELECT     a.Deptname,a.Code,a.UnitActivity,b.*    FROM        JX_BuyPlan  a LEFT OUTER JOIN   JX_BuyPlan_Sub  b ON a.ID = b.MId     WHERE    a.BizDate Between @BeginDate and @EndDate  AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
        #endregion
    }
}
