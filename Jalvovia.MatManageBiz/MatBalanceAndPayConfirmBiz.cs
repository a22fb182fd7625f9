/*
 * Builds a supplier's monthly material settlement and payment confirmation for one project.
 * Callers set the project, unit, BizYear and BizMonth, then call Execute. Execute reads that
 * month's purchase in-storage rows into ResultList and totals their amounts into InstorageMoney.
 * BalanceMoney, SubMoney and ConfirmMoney are not computed in this class; they only hold what
 * callers set. On a commit save, SaveToDb replaces the stored confirmation row keyed by Id with
 * the current header values, so the InstorageMoney it writes is whatever the last Execute or a
 * caller left.
 */
using System;
using System.Collections.Generic;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 供应商材料结算与付款确认
    /// </summary>
    [Serializable]
    public class MatBalanceAndPayConfirmBiz : BaseMatBillBiz<MatBalanceAndPayConfirmBiz>, IExecute
    {
        private int _BizYear = 0;
        private int _BizMonth = 0;
        private decimal _InstorageMoney = 0;
        private decimal _BalanceMoney = 0;
        private decimal _SubMoney = 0;
        private decimal _ConfirmMoney = 0;
        /// <summary>
        /// Execute replaces this list rather than clearing it, so a reference taken before Execute
        /// keeps the old rows.
        /// </summary>
        private List<MatBalanceInStorageItem> _ResultList = new List<MatBalanceInStorageItem>();

        /// <summary>
        /// 该单位本项目本月的入库明细(SupplierMatBalanceCtrl 显示)
        /// </summary>
        public List<MatBalanceInStorageItem> ResultList
        {
            // There is no setter, so Execute is the only way to refill the list. These rows are
            // for display only; SaveToDb writes none of them.
            get { return _ResultList; }
        }

        /// <summary>
        /// 按单位、年、月读取材料入库单明细，入库金额取其合计
        /// </summary>
        public bool Execute()
        {
            // Reset first so that an invalid period below still leaves an empty list instead of
            // the previous month's rows.
            _ResultList = new List<MatBalanceInStorageItem>();
            // A year below 1 or a month outside 1..12 ends here and still reports success;
            // InstorageMoney is not touched on this path and keeps its earlier value.
            if (BizYear < 1 || BizMonth < 1 || BizMonth > 12) return true;
            DateTime begin = new DateTime(BizYear, BizMonth, 1);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Joins each purchase in-storage header to its detail rows, filtered by project id and
            // unit name (not unit id), ordered by date then bill code so rows of one bill stay
            // together.
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("select b.OS_Code, b.OS_Date, b.OS_CheckNo, s.OS_MatName, s.OS_MatQuality, s.OS_MatUnit, s.OS_Amount, s.OS_Price, s.OS_TotalPrice "
                + "from Mat_Inner_InBuyBill b join Mat_Inner_InBuyBill_Sub s on s.OS_MID = b.OS_ID "
                + "where b.OS_PrjID = @PrjId and b.OS_UnitName = @UnitName and b.OS_Date >= @BeginDate and b.OS_Date < @EndDate order by b.OS_Date, b.OS_Code");
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, PrjId);
            db.AddInParameter(cmd, "@UnitName", System.Data.DbType.String, UnitName);
            // Half-open month range: the start is the 1st of the month and the end is the 1st of
            // the next. For month 12, AddMonths rolls the end to January 1 of the following year.
            // Both bounds are sent as yyyy-MM-dd text.
            db.AddInParameter(cmd, "@BeginDate", System.Data.DbType.String, begin.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", System.Data.DbType.String, begin.AddMonths(1).ToString("yyyy-MM-dd"));
            decimal money = 0;
            using (System.Data.IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    MatBalanceInStorageItem item = new MatBalanceInStorageItem();
                    item.BillCode = Convert.ToString(dr[0]);
                    item.BizDate = Convert.ToString(dr[1]);
                    item.CheckNo = Convert.ToString(dr[2]);
                    item.MatName = Convert.ToString(dr[3]);
                    item.MatType = Convert.ToString(dr[4]);
                    item.MatUnits = Convert.ToString(dr[5]);
                    // Null quantity, price or amount columns read as 0, so a row with no amount
                    // adds nothing to the total.
                    item.Amount = dr.IsDBNull(6) ? 0 : Convert.ToDecimal(dr[6]);
                    item.Price = dr.IsDBNull(7) ? 0 : Convert.ToDecimal(dr[7]);
                    item.TotalPrice = dr.IsDBNull(8) ? 0 : Convert.ToDecimal(dr[8]);
                    // Running total of row amounts, e.g. rows of 100.50 and 20 give 120.50.
                    money += item.TotalPrice;
                    _ResultList.Add(item);
                }
            }
            // Assigned once after the reader is closed, so at most one change notification fires,
            // and only if the total differs from before.
            InstorageMoney = money;
            return true;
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

        public decimal InstorageMoney
        {
            get { return _InstorageMoney; }
            set { if (_InstorageMoney != value) { _InstorageMoney = value; PropertyHasChanged("InstorageMoney"); } }
        }

        public decimal BalanceMoney
        {
            get { return _BalanceMoney; }
            set { if (_BalanceMoney != value) { _BalanceMoney = value; PropertyHasChanged("BalanceMoney"); } }
        }

        public decimal SubMoney
        {
            get { return _SubMoney; }
            set { if (_SubMoney != value) { _SubMoney = value; PropertyHasChanged("SubMoney"); } }
        }

        public decimal ConfirmMoney
        {
            get { return _ConfirmMoney; }
            set { if (_ConfirmMoney != value) { _ConfirmMoney = value; PropertyHasChanged("ConfirmMoney"); } }
        }

        /// <summary>
        /// 提交时写结算确认金额(按合同汇总读取)
        /// </summary>
        protected override void SaveToDb()
        {
            // Only a commit writes anything; other saves leave both the database and the dirty
            // state untouched.
            if (!IsCommitAction) return;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deleting by Id before inserting makes a repeated commit replace the row instead of
            // adding a second one.
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("delete from JS_MatBalanceAndPayConfirm where Id=@Id");
            db.AddInParameter(cmd, "@Id", System.Data.DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("insert into JS_MatBalanceAndPayConfirm(Id, ContractId, ConfirmMoney, PrjId, PrjName, UnitId, UnitName, BizYear, BizMonth, ContractCode, ContractName, InstorageMoney, BalanceMoney, SubMoney, Memo, BizDate) "
                + "values(@Id, @ContractId, @ConfirmMoney, @PrjId, @PrjName, @UnitId, @UnitName, @BizYear, @BizMonth, @ContractCode, @ContractName, @InstorageMoney, @BalanceMoney, @SubMoney, @Memo, @BizDate)");
            db.AddInParameter(cmd, "@Id", System.Data.DbType.String, Id);
            db.AddInParameter(cmd, "@ContractId", System.Data.DbType.String, ContractId);
            db.AddInParameter(cmd, "@ConfirmMoney", System.Data.DbType.Decimal, ConfirmMoney);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", System.Data.DbType.String, PrjName);
            db.AddInParameter(cmd, "@UnitId", System.Data.DbType.String, UnitId);
            db.AddInParameter(cmd, "@UnitName", System.Data.DbType.String, UnitName);
            db.AddInParameter(cmd, "@BizYear", System.Data.DbType.Int32, BizYear);
            db.AddInParameter(cmd, "@BizMonth", System.Data.DbType.Int32, BizMonth);
            db.AddInParameter(cmd, "@ContractCode", System.Data.DbType.String, ContractCode);
            db.AddInParameter(cmd, "@ContractName", System.Data.DbType.String, ContractName);
            db.AddInParameter(cmd, "@InstorageMoney", System.Data.DbType.Decimal, InstorageMoney);
            db.AddInParameter(cmd, "@BalanceMoney", System.Data.DbType.Decimal, BalanceMoney);
            db.AddInParameter(cmd, "@SubMoney", System.Data.DbType.Decimal, SubMoney);
            db.AddInParameter(cmd, "@Memo", System.Data.DbType.String, Memo);
            // BizDate is stored as yyyy-MM-dd text.
            db.AddInParameter(cmd, "@BizDate", System.Data.DbType.String, BizDate.ToString("yyyy-MM-dd"));
            db.ExecuteNonQuery(cmd);
            // Reached only after both statements succeed; if either throws, the object keeps its
            // new/dirty state.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
