/*
 * Loads the LW month balance rows of one project and month from CB_CostMonthBalanceActualFact.
 * BizYear and BizMonth start at the current date, and they drive both the query filter and the
 * default name. Query must be called after PrjId, BizYear and BizMonth are set. It builds a new
 * list and replaces SubList with it rather than refilling the old one.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目管理-劳务费月补差查询：该项目该月已提交的劳务费月补差各行
    /// </summary>
    [Serializable]
    public class LwCostBalanceQueryBiz_Obvanor : BaseInstanceBiz<LwCostBalanceQueryBiz_Obvanor>, IMonth
    {
        /// <summary>
        /// Both defaults come from the clock when the object is created, so a new query points at
        /// the current month.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        private LWFenBaoBalanceActualFactListBiz _SubList = new LWFenBaoBalanceActualFactListBiz();

        public string DisplayMonth
        {
            // The month is zero-padded with D2, so BizMonth 3 is shown as 03 between the year and
            // 月.
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }

        public int BizYear
        {
            get { return _BizYear; }
            set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } }
        }

        public LWFenBaoBalanceActualFactListBiz SubList
        {
            get { return _SubList; }
            // This setter raises no change notification. Query assigns the new result through it.
            set { _SubList = value; }
        }

        protected override string GetDefaultInstanceName()
        {
            // Joins DisplayMonth with FunName from the base, so the default name follows the
            // chosen month.
            return this.DisplayMonth + this.FunName;
        }

        /// <summary>
        /// 读入该项目该月已提交的劳务费月补差
        /// </summary>
        public void Query()
        {
            // The new list is assigned to SubList only at the end, so an exception during the read
            // leaves the previous SubList in place.
            LWFenBaoBalanceActualFactListBiz list = new LWFenBaoBalanceActualFactListBiz();
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The Kind filter is written into the SQL text as LW rather than read from the list's
            // Kind. Rows come back ordered by ContractCode.
            DbCommand cmd = db.GetSqlStringCommand(@"SELECT ID, ContractId, ContractCode, ContractName, UnitName, BalanceMoney, FactMoney, Memo FROM CB_CostMonthBalanceActualFact
                WHERE Kind='LW' AND PRJID=@PrjId AND BizYear=@BizYear AND BizMonth=@BizMonth ORDER BY ContractCode");
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, BizYear);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, BizMonth);
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    MonthBalanceActualFactItem item = new MonthBalanceActualFactItem();
                    item.Id = sdr.GetString("ID");
                    item.ContractId = sdr.GetString("ContractId");
                    item.ContractCode = sdr.GetString("ContractCode");
                    item.ContractName = sdr.GetString("ContractName");
                    item.UnitName = sdr.GetString("UnitName");
                    item.BalanceMoney = sdr.GetDecimal("BalanceMoney");
                    item.FactMoney = sdr.GetDecimal("FactMoney");
                    item.Memo = sdr.GetString("Memo");
                    // The FactMoney and Memo setters call PropertyHasChanged, so the item is reset
                    // to clean because its values came straight from the table.
                    item.DoMarkClean();
                    list.Add(item);
                }
            }
            SubList = list;
        }
    }
}
