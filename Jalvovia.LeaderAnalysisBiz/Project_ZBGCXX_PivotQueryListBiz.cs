/*
 * Fetches per-project rows into MasterDataset for Project_ZBGCXX_PivotQueryCtrl, whose pivot
 * fields use these column names. The department filter works as in LeadPrjQueryListBiz.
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
    /// 中标工程信息透视：PrjId 所指部门之下(为空时全部)的项目，列 PrjState(状态名)、CBStyle、PrjName、BuildArea、BuildAmount
    /// </summary>
    [Serializable]
    public class Project_ZBGCXX_PivotQueryListBiz : CustomReportQueryBiz<Project_ZBGCXX_PivotQueryListBiz>
    {
        protected override void DataPortal_Fetch(Project_ZBGCXX_PivotQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // State codes map as follows: 1 → 在建, 3 → 竣工, anything above 3 → 停工, and every other
            // value, such as 2, 0 or NULL, → 未开工. IFNULL turns a missing area or amount into 0 and
            // a missing CBStyle into an empty string.
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT CASE WHEN p.PrjState = 1 THEN '在建' WHEN p.PrjState = 3 THEN '竣工' WHEN p.PrjState > 3 THEN '停工' ELSE '未开工' END AS PrjState, IFNULL(p.CBStyle, '') AS CBStyle, p.PrjName, IFNULL(p.BuildArea, 0) AS BuildArea, IFNULL(p.BuildAmount, 0) AS BuildAmount FROM PSYS_PrjInfo p LEFT JOIN usys_dept d ON d.dt_deptID = p.PrjID WHERE @PrjId = '' OR d.dt_wbs LIKE CONCAT((SELECT b.dt_wbs FROM usys_dept b WHERE b.dt_deptID = @PrjId), '%') ORDER BY p.PrjCode");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
