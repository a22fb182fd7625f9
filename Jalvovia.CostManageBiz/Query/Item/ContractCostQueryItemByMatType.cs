/*
 * Queries one cost subject's ledger for a project. CreateCommand binds the project id, the period
 * and the subject code to a stored procedure, and the rows come back as ContractCostQueryItem.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageBiz.Query.Item;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 成本科目明细台账：期间内各月实际成本录入中记在该科目(Code)下的金额
    /// </summary>
    [Serializable]
    public class ContractCostQueryItemByMatType : BaseSqlListQueryBiz<ContractCostQueryItemByMatType, ContractCostQueryItem>
    {
        private int _Flag = 0;

        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        protected override DbCommand CreateCommand(Database db, ContractCostQueryItemByMatType biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFactInput2Calc_Subject");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            // Code is read from biz and added last, after the period parameters; this class
            // declares no Code of its own.
            db.AddInParameter(cmd, "@Code", DbType.String, biz.Code);
            return cmd;
        }
    }
}
