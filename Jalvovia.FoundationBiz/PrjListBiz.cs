/*
 * Report query listing the projects under a department. It takes the usys_dept WBS path of the
 * department whose id is PrjId and returns every project whose own department path starts with it,
 * ordered by code. Results go into MasterDataset as a DataSet with Chinese column captions.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 项目列表：PrjId 所指部门(公司或项目)之下的项目，按编码排列
    /// </summary>
    [Serializable]
    public class PrjListBiz : CustomReportQueryBiz<PrjListBiz>
    {
        protected override void DataPortal_Fetch(PrjListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Status text: PrjState 1 gives 在建, 3 gives 竣工, anything above 3 gives 停工, and 0, 2 or
            // NULL give 未开工. The prefix match includes the department itself. For example, path
            // "001" matches "001", "001002" and "001002005".
            DbCommand command = db.GetSqlStringCommand("SELECT p.PrjID AS 'ID', p.PrjCode AS '项目编码', p.PrjName AS '项目名称', p.PrjManager AS '项目经理', p.BuildAmount AS '工程造价', p.BuildArea AS '建筑面积', "
                + "CASE WHEN p.PrjState = 1 THEN '在建' WHEN p.PrjState = 3 THEN '竣工' WHEN p.PrjState > 3 THEN '停工' ELSE '未开工' END AS '状态', "
                + "p.PlanBeginDate AS '计划开工', p.PlanEndDate AS '计划竣工' FROM PSYS_PrjInfo p INNER JOIN usys_dept d ON d.dt_deptID = p.PrjID "
                + "WHERE d.dt_wbs LIKE CONCAT((SELECT b.dt_wbs FROM usys_dept b WHERE b.dt_deptID = @PrjID), '%') ORDER BY p.PrjCode");
            // A null PrjId is sent as "".
            db.AddInParameter(command, "@PrjID", DbType.String, biz.PrjId ?? string.Empty);
            MasterDataset = db.ExecuteDataSet(command);
        }
    }
}
