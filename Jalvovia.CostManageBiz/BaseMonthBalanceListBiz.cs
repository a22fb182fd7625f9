/*
 * Loads the settlement rows for one project and month from the stored procedure
 * ST_CostMonthBalanceActualFact_Get. The Kind override tells the procedure which ledger to read.
 * Get passes an L instance as its own criteria, and DataPortal_Fetch copies that instance's
 * project, year and month before reading.
 */
using System;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 月补差清单基类：按项目、年、月从台账取本月结算行(Kind 指明哪一类台账)，实际金额先取结算金额
    /// </summary>
    [Serializable]
    public class BaseMonthBalanceListBiz<L> : BaseSubListBiz<L, MonthBalanceActualFactItem>
        where L : BaseMonthBalanceListBiz<L>
    {
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;

        public int BizYear
        {
            get { return _BizYear; }
            set { _BizYear = value; }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { _BizMonth = value; }
        }

        /// <summary>
        /// 台账类别：LW 劳务分包、ZY 专业分包、Machine 机械租赁、RentMat 周转材料租赁、Mat 材料
        /// </summary>
        protected virtual string Kind
        {
            get { return ""; }
        }

        public static L Get(L criteria)
        {
            // The criteria is itself an L, so callers set PrjId, BizYear and BizMonth on a fresh
            // list and pass it in.
            return DataPortal.Fetch<L>(criteria);
        }

        protected void DataPortal_Fetch(L criteria)
        {
            // These values are copied onto the new list so the loaded list records which month it
            // holds.
            PrjId = criteria.PrjId;
            BizYear = criteria.BizYear;
            BizMonth = criteria.BizMonth;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_CostMonthBalanceActualFact_Get");
            db.AddInParameter(cmd, "@Kind", System.Data.DbType.String, Kind);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, criteria.PrjId);
            db.AddInParameter(cmd, "@BizYear", System.Data.DbType.Int32, criteria.BizYear);
            db.AddInParameter(cmd, "@BizMonth", System.Data.DbType.Int32, criteria.BizMonth);
            // List change events are paused while rows are added in bulk and turned back on
            // afterwards.
            RaiseListChangedEvents = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    MonthBalanceActualFactItem item = new MonthBalanceActualFactItem();
                    // Each row gets a new Guid, so fetching the same month twice gives rows with
                    // different Ids.
                    item.Id = Guid.NewGuid().ToString();
                    item.ContractId = sdr.GetString("ContractId");
                    item.ContractCode = sdr.GetString("ContractCode");
                    item.ContractName = sdr.GetString("ContractName");
                    item.UnitName = sdr.GetString("UnitName");
                    item.BalanceMoney = sdr.GetDecimal("BalanceMoney");
                    // FactMoney starts equal to BalanceMoney. For a settlement of 500, both start
                    // at 500 until the user edits FactMoney. Memo is left at its default.
                    item.FactMoney = item.BalanceMoney;
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
