/*
 * Fills MasterDataset with actual cost totals for a pivot view, taking PrjId and Period from the
 * biz passed in as criteria. The query joins month fact-fee headers to their sub rows, their
 * projects and, where one matches, a cost subject. It keeps months up to the period's end date and
 * departments under PrjId. The rows are grouped by project, subject label and yyyy-MM month, with
 * their CostMoney summed.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Analysis
{
    /// <summary>
    /// 费用透视：PrjId 所指部门(公司或项目)之下各项目截至期末的实际成本，每行 PrjName、CostSubjectName、BizMonth(yyyy-MM)、FactMoney
    /// (used by CostPivotQueryForm and CostPivotQueryCtrl of Jalvovia.CostAndPreBalanceForm, which the leaders' analysis of Jalvovia.LeaderAnalysisForm shows)
    /// </summary>
    [Serializable]
    public class CostPivotQueryListBiz : CustomReportQueryBiz<CostPivotQueryListBiz>
    {
        protected override void DataPortal_Fetch(CostPivotQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A sub row with no matching YWCB_CostSubject falls back to its own CostName, and
            // GROUP BY repeats the same expression, so the label and the grouping agree.
            // Departments are matched by wbs prefix: if PrjId has dt_wbs 01, then 01, 0101 and
            // 0102 are all included.
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT p.PrjName, IFNULL(c.Ja_CostSubjectName, s.CostName) AS CostSubjectName, DATE_FORMAT(m.MonthDate, '%Y-%m') AS BizMonth, SUM(s.CostMoney) AS FactMoney FROM CB_CostFactFeeInput m INNER JOIN CB_CostFactFeeInput_Sub s ON s.MID = m.ID INNER JOIN PSYS_PrjInfo p ON p.PrjID = m.PRJID LEFT JOIN YWCB_CostSubject c ON c.Ja_Id = s.CostID WHERE m.MonthDate <= @EndDate AND m.PRJID IN (SELECT a.dt_deptID FROM usys_dept a, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID = @PrjId) b WHERE a.dt_wbs LIKE CONCAT(b.dt_wbs, '%')) GROUP BY p.PrjName, IFNULL(c.Ja_CostSubjectName, s.CostName), DATE_FORMAT(m.MonthDate, '%Y-%m') ORDER BY p.PrjName, BizMonth");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            // .Date drops the time, so the bound is midnight of the end date, and a MonthDate
            // later on that day falls outside it.
            db.AddInParameter(dbCommand, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
