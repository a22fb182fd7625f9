/*
 * Returns overhaul records from JX_MachineOverhaulRecord, with their cost breakdown and their
 * repair and check units, as a DataSet in MasterDataset for the base report class.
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
    /// 机械大修记录报表
    /// </summary>
    [Serializable]
    public class MachineOverhaulQueryListBiz : CustomReportQueryBiz<MachineOverhaulQueryListBiz>
    {
        #region  DataPortal Methods
        protected override void DataPortal_Fetch(MachineOverhaulQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows are limited to a BizDate within the period, both ends included, and to
            // departments whose dt_wbs starts with the dt_wbs of @prjID. Child departments of the
            // chosen project are therefore reported too.
            string sqlCommand = @" SELECT  Id,Code, PrjName, MatCode, MatName, MatType, CostTotalMoney, CostManMoney, CostAttachMoney, CostOtherMoney, RepairUnitName, CheckUnitName, Memo    FROM         JX_MachineOverhaulRecord a    WHERE      a.BizDate Between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            // The period bounds are passed as yyyy-MM-dd text.
            db.AddInParameter(dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            this.MasterDataset = db.ExecuteDataSet(dbCommand);

        }
        #endregion
    }
}
