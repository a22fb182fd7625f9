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
    /// 工程层面成本节点简析：项目各成本科目的预结收入(合同预算)与实际成本，每科目一行 displayname、BalanceMoney、FactMoney
    /// </summary>
    [Serializable]
    public class CostPrjBalanceAndFactQueryBiz : CustomReportQueryBiz<CostPrjBalanceAndFactQueryBiz>
    {
        protected override void DataPortal_Fetch(CostPrjBalanceAndFactQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT IFNULL(c.Ja_CostSubjectName, t.CostName) AS displayname, SUM(t.BalanceMoney) AS BalanceMoney, SUM(t.FactMoney) AS FactMoney FROM (SELECT s.CostID, s.CostName, s.CostMoney AS BalanceMoney, 0 AS FactMoney FROM CB_CostFeeContractBudget m INNER JOIN CB_CostFeeContractBudget_Sub s ON s.MID = m.ID WHERE m.PRJID = @PrjId UNION ALL SELECT s.CostID, s.CostName, 0, s.CostMoney FROM CB_CostFactFeeInput m INNER JOIN CB_CostFactFeeInput_Sub s ON s.MID = m.ID WHERE m.PRJID = @PrjId AND m.MonthDate <= @EndDate) t LEFT JOIN YWCB_CostSubject c ON c.Ja_Id = t.CostID GROUP BY IFNULL(c.Ja_CostSubjectName, t.CostName) ORDER BY MIN(c.Ja_Code)");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(dbCommand, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
