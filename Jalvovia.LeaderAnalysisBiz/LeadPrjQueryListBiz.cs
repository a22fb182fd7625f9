/*
 * Runs one SQL query on the Jalvovia database and keeps the raw DataSet in MasterDataset, with no
 * per-row mapping. Rows come back ordered by project code.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 领导查询的项目列表：PrjId 所指部门(公司或项目)之下的项目，列 PrjId、项目名称、合同总额、项目经理、计划开工、计划竣工、
    /// 实际开工、实际竣工；PrjId 为空时列出全部项目
    /// </summary>
    [Serializable]
    public class LeadPrjQueryListBiz : CustomReportQueryBiz<LeadPrjQueryListBiz>
    {
        protected override void DataPortal_Fetch(LeadPrjQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT p.PrjID AS PrjId, p.PrjName, p.BuildAmount, p.PrjManager, p.PlanBeginDate, p.PlanEndDate, p.RealBeginDate, p.RealEndDate FROM PSYS_PrjInfo p LEFT JOIN usys_dept d ON d.dt_deptID = p.PrjID WHERE @PrjId = '' OR d.dt_wbs LIKE CONCAT((SELECT b.dt_wbs FROM usys_dept b WHERE b.dt_deptID = @PrjId), '%') ORDER BY p.PrjCode");
            // A null PrjId becomes an empty string, which the @PrjId = '' test turns into all
            // projects. Otherwise a project appears only if its dept row's dt_wbs starts with the
            // chosen department's, so projects without a dept row drop out.
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
