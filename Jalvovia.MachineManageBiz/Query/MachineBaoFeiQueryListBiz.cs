/*
 * Returns scrap records from JX_MachineBaoFeiRecord for a period and a department subtree as a
 * DataSet in MasterDataset, for the base report class to use.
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
    /// 机械报废报表
    /// </summary>
    [Serializable]
    public class MachineBaoFeiQueryListBiz : CustomReportQueryBiz<MachineBaoFeiQueryListBiz>
    {
        #region  DataPortal Methods
        protected override void DataPortal_Fetch(MachineBaoFeiQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A record is kept when its bizDate lies between the two bounds, both ends included,
            // and its PrjID is @prjID or a department whose dt_wbs begins with that department's
            // dt_wbs.
            string sqlCommand = @" SELECT    ID,PrjName, MatCode, MatName, MatType, MatUnit, MatClass, Factory, FactoryID, FactoryMonth, Power, BizDate, PrjManager, OriginalValue, NowValue, DealInfo, Person, ReportDate, Memo    FROM         JX_MachineBaoFeiRecord a    WHERE     a.bizDate between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
            // Dates are sent as yyyy-MM-dd strings, which drops any time of day from the period
            // bounds.
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);

        }
        #endregion
    }
}
