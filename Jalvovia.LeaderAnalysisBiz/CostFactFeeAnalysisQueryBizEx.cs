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
    /// 支出发生追溯(本期)：项目在统计期间内的实际成本按成本科目汇总，每科目一行 CostSubjectName、FactMoney，大者在前
    /// </summary>
    [Serializable]
    public class CostFactFeeAnalysisQueryBizEx : CustomReportQueryBiz<CostFactFeeAnalysisQueryBizEx>
    {
        protected override void DataPortal_Fetch(CostFactFeeAnalysisQueryBizEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT IFNULL(c.Ja_CostSubjectName, s.CostName) AS CostSubjectName, SUM(s.CostMoney) AS FactMoney FROM CB_CostFactFeeInput m INNER JOIN CB_CostFactFeeInput_Sub s ON s.MID = m.ID LEFT JOIN YWCB_CostSubject c ON c.Ja_Id = s.CostID WHERE m.PRJID = @PrjId AND m.MonthDate >= @BeginDate AND m.MonthDate <= @EndDate GROUP BY IFNULL(c.Ja_CostSubjectName, s.CostName) ORDER BY SUM(s.CostMoney) DESC");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(dbCommand, "@BeginDate", DbType.DateTime, new DateTime(biz.Period.BeginDate.Year, biz.Period.BeginDate.Month, 1));
            db.AddInParameter(dbCommand, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
