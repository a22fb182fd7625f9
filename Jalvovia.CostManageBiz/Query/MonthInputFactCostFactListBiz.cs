/*
 * Defines the monthly actual-cost ledger query. Two extra filters, ContractId and
 * UnitActivityName, sit beside the inherited project and period, and CreateCommand sends all of
 * them to ST_MonthInputFactCostList, whose rows become MonthInputFactCostItem entries.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageBiz.Query.Item;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 实际成本台账：一个单元工程一份合同期间内各月录入的科目金额
    /// </summary>
    [Serializable]
    public class MonthInputFactCostFactListBiz : BaseSqlListQueryBiz<MonthInputFactCostFactListBiz, MonthInputFactCostItem>
    {
        /// <summary>
        /// Both filters start as empty string, so an unset filter is sent as an empty string rather
        /// than null.
        /// </summary>
        private string _ContractId = "";

        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        private string _UnitActivityName = "";

        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set { _UnitActivityName = value; }
        }

        protected override DbCommand CreateCommand(Database db, MonthInputFactCostFactListBiz biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_MonthInputFactCostList");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            // The unit is filtered by its name, not by its id.
            db.AddInParameter(cmd, "@UnitActivityName", DbType.String, biz.UnitActivityName);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
