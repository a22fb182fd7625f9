/*
 * Reads overdue plan work from the Platform database and turns each row into a JdWarnQueryItem,
 * appended to ResultList in the query's order. The department filter, the unfinished test and the
 * delay count all live in the SQL; the C# side only formats.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 进度预警：PrjId 所指部门之下各项目有效计划中，计划完成日已过而尚未报完成的工作，拖期天数多者在前
    /// </summary>
    [Serializable]
    public class JdWarnQueryList : SavableListReportQueryBiz<JdWarnQueryList, JdWarnQueryItem>
    {
        protected override void DataPortal_Fetch(JdWarnQueryList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // A work counts as unfinished when no monthly sub row with the same plan and id has a
            // non-null facte. The department filter takes PrjId's dt_wbs and matches every
            // department whose dt_wbs starts with it; for example, wbs 01 covers 01, 0101 and
            // 010203.
            string cmdText = "SELECT p.prjname AS PrjName, w.name AS ItemName, w.planedate AS PlanEnd, DATEDIFF(CURDATE(), w.planedate) AS DelayDays FROM PKPT_PlanInfo p INNER JOIN PKPT_WorkInfo w ON w.PlanGID = p.PlanGID WHERE p.IfPlanUseValid = '1' AND w.planedate < CURDATE() AND NOT EXISTS (SELECT 1 FROM PKPT_PlanInfo_Month_Sub s WHERE s.PlanGID = w.PlanGID AND s.ID = w.id AND s.facte IS NOT NULL) AND p.C_BizRangeId IN (SELECT a.dt_deptID FROM Jalvovia.usys_dept a, (SELECT dt_wbs FROM Jalvovia.usys_dept WHERE dt_deptID = @PrjId) b WHERE a.dt_wbs LIKE CONCAT(b.dt_wbs, '%')) ORDER BY DelayDays DESC";
            DbCommand dcmd = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(dcmd, "@PrjId", DbType.String, biz.PrjId ?? "");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dcmd)))
            {
                while (dr.Read())
                {
                    JdWarnQueryItem item = new JdWarnQueryItem();
                    item.PrjName = dr.GetString("PrjName");
                    item.ItemName = dr.GetString("ItemName");
                    item.PlanValue = dr.GetDateTime("PlanEnd").ToString("yyyy-MM-dd");
                    item.FactValue = "未完成";
                    // DelayDays is the whole number of days from planedate to today. A planned end
                    // ten days ago gives 拖期10天.
                    item.WarnInfo = "拖期" + dr.GetInt32("DelayDays") + "天";
                    item.Flag = 1;
                    ResultList.Add(item);
                }
                dr.Close();
            }
        }
    }
}
