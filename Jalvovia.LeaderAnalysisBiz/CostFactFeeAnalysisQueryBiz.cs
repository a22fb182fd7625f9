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
    /// 支出发生追溯(成本集中度分析)：项目(给了合同时为合同)截至期末的实际成本按成本科目汇总，每科目一行 CostSubjectName、FactMoney，大者在前
    /// </summary>
    [Serializable]
    public class CostFactFeeAnalysisQueryBiz : CustomReportQueryBiz<CostFactFeeAnalysisQueryBiz>
    {
        public string ContractId = "";

        public static CostFactFeeAnalysisQueryBiz GetByContractId(string contractId)
        {
            CostFactFeeAnalysisQueryBiz biz = new CostFactFeeAnalysisQueryBiz();
            biz.ContractId = contractId ?? "";
            biz.Execute();
            return biz;
        }

        protected override void DataPortal_Fetch(CostFactFeeAnalysisQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT IFNULL(c.Ja_CostSubjectName, s.CostName) AS CostSubjectName, SUM(s.CostMoney) AS FactMoney FROM CB_CostFactFeeInput m INNER JOIN CB_CostFactFeeInput_Sub s ON s.MID = m.ID LEFT JOIN YWCB_CostSubject c ON c.Ja_Id = s.CostID WHERE CASE WHEN @ContractId = '' THEN m.PRJID = @PrjId ELSE m.ContractID = @ContractId END AND m.MonthDate <= @EndDate GROUP BY IFNULL(c.Ja_CostSubjectName, s.CostName) ORDER BY SUM(s.CostMoney) DESC");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(dbCommand, "@ContractId", DbType.String, biz.ContractId ?? "");
            db.AddInParameter(dbCommand, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
