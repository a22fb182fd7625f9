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
    /// 成本预警：PrjId 所指部门之下各项目的成本科目，实际成本超出合同预算的，超支多者在前
    /// </summary>
    [Serializable]
    public class CbWarnQueryList : SavableListReportQueryBiz<CbWarnQueryList, JdWarnQueryItem>
    {
        protected override void DataPortal_Fetch(CbWarnQueryList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = "SELECT p.PrjName, t.CostName AS ItemName, SUM(t.BudgetMoney) AS BudgetMoney, SUM(t.FactMoney) AS FactMoney FROM (SELECT m.PRJID, s.CostName, s.CostMoney AS BudgetMoney, 0 AS FactMoney FROM CB_CostFeeContractBudget m INNER JOIN CB_CostFeeContractBudget_Sub s ON s.MID = m.ID UNION ALL SELECT m.PRJID, s.CostName, 0, s.CostMoney FROM CB_CostFactFeeInput m INNER JOIN CB_CostFactFeeInput_Sub s ON s.MID = m.ID) t INNER JOIN PSYS_PrjInfo p ON p.PrjID = t.PRJID WHERE t.PRJID IN (SELECT a.dt_deptID FROM usys_dept a, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID = @PrjId) b WHERE a.dt_wbs LIKE CONCAT(b.dt_wbs, '%')) GROUP BY p.PrjName, t.CostName HAVING SUM(t.FactMoney) > SUM(t.BudgetMoney) ORDER BY SUM(t.FactMoney) - SUM(t.BudgetMoney) DESC";
            DbCommand dcmd = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(dcmd, "@PrjId", DbType.String, biz.PrjId ?? "");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dcmd)))
            {
                while (dr.Read())
                {
                    JdWarnQueryItem item = new JdWarnQueryItem();
                    item.PrjName = dr.GetString("PrjName");
                    item.ItemName = dr.GetString("ItemName");
                    decimal budget = dr.GetDecimal("BudgetMoney");
                    decimal fact = dr.GetDecimal("FactMoney");
                    item.PlanValue = budget.ToString("N2");
                    item.FactValue = fact.ToString("N2");
                    item.WarnInfo = "超支" + (fact - budget).ToString("N2");
                    item.Flag = 1;
                    ResultList.Add(item);
                }
                dr.Close();
            }
        }
    }
}
