/*
 * Builds the remaining-usable scrap report as a DataSet in MasterDataset rather than as a typed
 * list. The fetch runs one query that joins Jx_MachineBaoFeiCanUse to JX_MachineBaoFeiRecord and
 * hands the raw result to the base report class.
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
    /// 机械剩余可用量报表
    /// </summary>
    [Serializable]
    public class MachineBaoFeiCanUseQueryListBiz : CustomReportQueryBiz<MachineBaoFeiCanUseQueryListBiz>
    {
        #region  DataPortal Methods
        protected override void DataPortal_Fetch(MachineBaoFeiCanUseQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The date and department tests are on the joined record b, so a usable row with no
            // matching record has NULL there and drops out. Departments match by the dt_wbs prefix
            // of @prjID.
            string sqlCommand = @" SELECT    b.ID,b.PrjName, b.MatCode, b.MatName, b.MatType, b.MatUnit, b.MatClass, b.Factory, b.FactoryID, b.FactoryMonth, b.Power, b.BizDate, b.PrjManager, b.OriginalValue, b.NowValue, b.DealInfo, b.Person, b.ReportDate, b.Memo    FROM        Jx_MachineBaoFeiCanUse a Left Join  JX_MachineBaoFeiRecord b on a.JxId=b.LinkId    WHERE     b.bizDate between @BeginDate and @EndDate AND b.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
        #endregion
    }
}
