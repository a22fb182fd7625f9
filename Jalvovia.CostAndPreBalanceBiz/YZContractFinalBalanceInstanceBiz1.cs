// Used by YZContractFinalBalanceInstance_JY and YZContractFinalBalanceCtrl_JY: the owner contract
// final balance with the owner-confirmed amounts summed from the monthly confirmations (JS_JiaFangMonthBalanceConfirm)
// beside the amounts reported at the final balance ("1" properties); committed rows go to JS_JiaFangFinalBalanceConfirm1.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Holds one owner final balance. The owner-confirmed sums use properties inherited from
    /// CustomContractFinalBalanceInstanceBiz, which DataPortal_Fetch fills. This class adds the
    /// contract amount, further amounts, the amounts reported at the final balance and four memo
    /// texts. All of them are written as one row keyed by Id, and only when the record is
    /// committed.
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceInstanceBiz1 : CustomContractFinalBalanceInstanceBiz<YZContractFinalBalanceInstanceBiz1>
    {
        /// <summary>
        /// This is the only amount declared here as decimal; the others are double, and SaveToDb
        /// sends every amount as SqlDbType.Decimal. DataPortal_Fetch does not set it, so a fetched
        /// record holds 0 until a caller assigns the contract amount.
        /// </summary>
        private decimal _ContractMoney = 0;
        public decimal ContractMoney
        {
            get { return _ContractMoney; }
            set
            {
                // The setter compares before it assigns, so assigning the value already held
                // raises no PropertyHasChanged and leaves the dirty state unchanged; every
                // property in this class follows this pattern.
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }

        /// <summary>
        /// DataPortal_Fetch sets this to the sum of MatMoney over all monthly confirmations of the
        /// contract. The reported counterpart is MatMoney1, which is saved to its own column.
        /// </summary>
        private double _MatMoney = 0;
        public double MatMoney
        {
            get { return _MatMoney; }
            set
            {
                // The comparison is exact on double values, so a recomputed total that differs
                // only in its last bits still counts as a change and marks the object dirty.
                if (_MatMoney != value)
                {
                    _MatMoney = value;
                    PropertyHasChanged("MatMoney");
                }
            }
        }

        /// <summary>
        /// DataPortal_Fetch fills this with the summed SelfValue of the monthly confirmations;
        /// SelfValue1 holds the reported figure.
        /// </summary>
        private double _SelfValue = 0;
        public double SelfValue
        {
            get { return _SelfValue; }
            set
            {
                if (_SelfValue != value)
                {
                    _SelfValue = value;
                    PropertyHasChanged("SelfValue");
                }
            }
        }

        /// <summary>
        /// DataPortal_Fetch fills this with the summed JiafangFenbaoValue of the monthly
        /// confirmations; JiafangFenbaoValue1 holds the reported figure.
        /// </summary>
        private double _JiafangFenbaoValue = 0;
        public double JiafangFenbaoValue
        {
            get { return _JiafangFenbaoValue; }
            set
            {
                if (_JiafangFenbaoValue != value)
                {
                    _JiafangFenbaoValue = value;
                    PropertyHasChanged("JiafangFenbaoValue");
                }
            }
        }

        /// <summary>
        /// DataPortal_Fetch does not read ProjectValue, ChangeValue, CompensationValue or
        /// ThisMonthvalue, so they stay 0 unless a caller sets them; SaveToDb stores each in the
        /// column of the same name.
        /// </summary>
        private double _ProjectValue = 0;
        public double ProjectValue
        {
            get { return _ProjectValue; }
            set
            {
                if (_ProjectValue != value)
                {
                    _ProjectValue = value;
                    PropertyHasChanged("ProjectValue");
                }
            }
        }

        private double _ChangeValue = 0;
        public double ChangeValue
        {
            get { return _ChangeValue; }
            set
            {
                if (_ChangeValue != value)
                {
                    _ChangeValue = value;
                    PropertyHasChanged("ChangeValue");
                }
            }
        }

        private double _CompensationValue = 0;
        public double CompensationValue
        {
            get { return _CompensationValue; }
            set
            {
                if (_CompensationValue != value)
                {
                    _CompensationValue = value;
                    PropertyHasChanged("CompensationValue");
                }
            }
        }

        /// <summary>
        /// The lower-case "v" in ThisMonthvalue matches both the column and the parameter name used
        /// in SaveToDb, so a rename must change all three together.
        /// </summary>
        private double _ThisMonthvalue = 0;
        public double ThisMonthvalue
        {
            get { return _ThisMonthvalue; }
            set
            {
                if (_ThisMonthvalue != value)
                {
                    _ThisMonthvalue = value;
                    PropertyHasChanged("ThisMonthvalue");
                }
            }
        }

        /// <summary>
        /// This is the reported counterpart of the inherited JiafangProjectValue. The spelling
        /// differs ("JiaFang" here, "Jiafang" there), and each is bound to its own parameter in
        /// SaveToDb. DataPortal_Fetch never sets any of the "1" amounts.
        /// </summary>
        private double _JiaFangProjectValue1 = 0;
        public double JiaFangProjectValue1
        {
            get { return _JiaFangProjectValue1; }
            set
            {
                if (_JiaFangProjectValue1 != value)
                {
                    _JiaFangProjectValue1 = value;
                    PropertyHasChanged("JiaFangProjectValue1");
                }
            }
        }

        /// <summary>
        /// Reported counterpart of the inherited JiafangChangeValue; it starts at 0 and is saved to
        /// the JiafangChangeValue1 column.
        /// </summary>
        private double _JiafangChangeValue1 = 0;
        public double JiafangChangeValue1
        {
            get { return _JiafangChangeValue1; }
            set
            {
                if (_JiafangChangeValue1 != value)
                {
                    _JiafangChangeValue1 = value;
                    PropertyHasChanged("JiafangChangeValue1");
                }
            }
        }

        /// <summary>
        /// Reported counterpart of the inherited JiafangCompensationValue; it starts at 0 and is
        /// saved to its own column.
        /// </summary>
        private double _JiafangCompensationValue1 = 0;
        public double JiafangCompensationValue1
        {
            get { return _JiafangCompensationValue1; }
            set
            {
                if (_JiafangCompensationValue1 != value)
                {
                    _JiafangCompensationValue1 = value;
                    PropertyHasChanged("JiafangCompensationValue1");
                }
            }
        }

        private double _JiafangFenbaoValue1 = 0;
        public double JiafangFenbaoValue1
        {
            get { return _JiafangFenbaoValue1; }
            set
            {
                if (_JiafangFenbaoValue1 != value)
                {
                    _JiafangFenbaoValue1 = value;
                    PropertyHasChanged("JiafangFenbaoValue1");
                }
            }
        }

        private double _SelfValue1 = 0;
        public double SelfValue1
        {
            get { return _SelfValue1; }
            set
            {
                if (_SelfValue1 != value)
                {
                    _SelfValue1 = value;
                    PropertyHasChanged("SelfValue1");
                }
            }
        }

        /// <summary>
        /// Reported counterpart of the inherited OtherMoney, which DataPortal_Fetch sums;
        /// OtherMoney1 itself is only ever set by callers.
        /// </summary>
        private double _OtherMoney1 = 0;
        public double OtherMoney1
        {
            get { return _OtherMoney1; }
            set
            {
                if (_OtherMoney1 != value)
                {
                    _OtherMoney1 = value;
                    PropertyHasChanged("OtherMoney1");
                }
            }
        }

        private double _MatMoney1 = 0;
        public double MatMoney1
        {
            get { return _MatMoney1; }
            set
            {
                if (_MatMoney1 != value)
                {
                    _MatMoney1 = value;
                    PropertyHasChanged("MatMoney1");
                }
            }
        }

        /// <summary>
        /// Reported counterpart of the inherited SubMoney. DataPortal_Fetch does not sum SubMoney,
        /// so both sides keep whatever the base class or the caller gives them.
        /// </summary>
        private double _SubMoney1 = 0;
        public double SubMoney1
        {
            get { return _SubMoney1; }
            set
            {
                if (_SubMoney1 != value)
                {
                    _SubMoney1 = value;
                    PropertyHasChanged("SubMoney1");
                }
            }
        }

        /// <summary>
        /// Reported counterpart of the inherited JiafangShouldPayValue; the two go to the columns
        /// JiaFangShouldPayValue1 and JiaFangShouldPayValue respectively.
        /// </summary>
        private double _JiaFangShouldPayValue1 = 0;
        public double JiaFangShouldPayValue1
        {
            get { return _JiaFangShouldPayValue1; }
            set
            {
                if (_JiaFangShouldPayValue1 != value)
                {
                    _JiaFangShouldPayValue1 = value;
                    PropertyHasChanged("JiaFangShouldPayValue1");
                }
            }
        }

        /// <summary>
        /// The text properties start as empty strings, so a fresh record saves empty text in these
        /// four columns rather than no value.
        /// </summary>
        private string _PriceType = "";
        public string PriceType
        {
            get { return _PriceType; }
            set
            {
                if (_PriceType != value)
                {
                    _PriceType = value;
                    PropertyHasChanged("PriceType");
                }
            }
        }

        private string _BalanceMemo = "";
        public string BalanceMemo
        {
            get { return _BalanceMemo; }
            set
            {
                if (_BalanceMemo != value)
                {
                    _BalanceMemo = value;
                    PropertyHasChanged("BalanceMemo");
                }
            }
        }

        private string _ContentMemo = "";
        public string ContentMemo
        {
            get { return _ContentMemo; }
            set
            {
                if (_ContentMemo != value)
                {
                    _ContentMemo = value;
                    PropertyHasChanged("ContentMemo");
                }
            }
        }

        private string _NoConfirmMemo = "";
        public string NoConfirmMemo
        {
            get { return _NoConfirmMemo; }
            set
            {
                if (_NoConfirmMemo != value)
                {
                    _NoConfirmMemo = value;
                    PropertyHasChanged("NoConfirmMemo");
                }
            }
        }

        /// <summary>
        /// Stores the balance by deleting the row with this Id and then inserting the current
        /// values. The object is marked old, clean and committed only after both commands have run.
        /// </summary>
        protected override void SaveToDb()
        {
            // A save that is not a commit action returns before touching the database, so the
            // table holds only committed balances and the object's state flags stay as they were.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deleting the row for this Id first makes the insert act as an update: a record
            // committed twice ends with a single row holding the latest values, and the first
            // commit simply deletes nothing.
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_JiaFangFinalBalanceConfirm1 WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            // Each parameter fills the column of the same name. The unsuffixed owner amounts and
            // the project, contract and unit fields come from inherited properties, while the
            // remaining amounts and the memos come from this class.
            cmd = new SqlCommand("INSERT INTO JS_JiaFangFinalBalanceConfirm1 (ID, PRJID, PRJName, ContractID, ContractCode, ContractName, UnitId, UnitCode, UnitName, JiafangProjectValue, JiafangChangeValue, JiafangCompensationValue, OtherMoney, SubMoney, JiaFangShouldPayValue, FinalBalanceMoney, ContractMoney, MatMoney, SelfValue, JiafangFenbaoValue, ProjectValue, ChangeValue, CompensationValue, ThisMonthvalue, JiaFangProjectValue1, JiafangChangeValue1, JiafangCompensationValue1, JiafangFenbaoValue1, SelfValue1, OtherMoney1, MatMoney1, SubMoney1, JiaFangShouldPayValue1, PriceType, BalanceMemo, ContentMemo, NoConfirmMemo, Memo, BizDATE, ReportPerson) VALUES (@ID, @PRJID, @PRJName, @ContractID, @ContractCode, @ContractName, @UnitId, @UnitCode, @UnitName, @JiafangProjectValue, @JiafangChangeValue, @JiafangCompensationValue, @OtherMoney, @SubMoney, @JiaFangShouldPayValue, @FinalBalanceMoney, @ContractMoney, @MatMoney, @SelfValue, @JiafangFenbaoValue, @ProjectValue, @ChangeValue, @CompensationValue, @ThisMonthvalue, @JiaFangProjectValue1, @JiafangChangeValue1, @JiafangCompensationValue1, @JiafangFenbaoValue1, @SelfValue1, @OtherMoney1, @MatMoney1, @SubMoney1, @JiaFangShouldPayValue1, @PriceType, @BalanceMemo, @ContentMemo, @NoConfirmMemo, @Memo, @BizDATE, @ReportPerson)");
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
                cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                cmd.Parameters.Add("@JiafangProjectValue", SqlDbType.Decimal).Value = JiafangProjectValue;
                cmd.Parameters.Add("@JiafangChangeValue", SqlDbType.Decimal).Value = JiafangChangeValue;
                cmd.Parameters.Add("@JiafangCompensationValue", SqlDbType.Decimal).Value = JiafangCompensationValue;
                cmd.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
                cmd.Parameters.Add("@SubMoney", SqlDbType.Decimal).Value = SubMoney;
                // The parameter is spelled JiaFangShouldPayValue, but its value is the inherited
                // JiafangShouldPayValue, the confirmed side; the reported side is bound further
                // down as JiaFangShouldPayValue1.
                cmd.Parameters.Add("@JiaFangShouldPayValue", SqlDbType.Decimal).Value = JiafangShouldPayValue;
                cmd.Parameters.Add("@FinalBalanceMoney", SqlDbType.Decimal).Value = FinalBalanceMoney;
                cmd.Parameters.Add("@ContractMoney", SqlDbType.Decimal).Value = ContractMoney;
                cmd.Parameters.Add("@MatMoney", SqlDbType.Decimal).Value = MatMoney;
                cmd.Parameters.Add("@SelfValue", SqlDbType.Decimal).Value = SelfValue;
                cmd.Parameters.Add("@JiafangFenbaoValue", SqlDbType.Decimal).Value = JiafangFenbaoValue;
                cmd.Parameters.Add("@ProjectValue", SqlDbType.Decimal).Value = ProjectValue;
                cmd.Parameters.Add("@ChangeValue", SqlDbType.Decimal).Value = ChangeValue;
                cmd.Parameters.Add("@CompensationValue", SqlDbType.Decimal).Value = CompensationValue;
                cmd.Parameters.Add("@ThisMonthvalue", SqlDbType.Decimal).Value = ThisMonthvalue;
                cmd.Parameters.Add("@JiaFangProjectValue1", SqlDbType.Decimal).Value = JiaFangProjectValue1;
                cmd.Parameters.Add("@JiafangChangeValue1", SqlDbType.Decimal).Value = JiafangChangeValue1;
                cmd.Parameters.Add("@JiafangCompensationValue1", SqlDbType.Decimal).Value = JiafangCompensationValue1;
                cmd.Parameters.Add("@JiafangFenbaoValue1", SqlDbType.Decimal).Value = JiafangFenbaoValue1;
                cmd.Parameters.Add("@SelfValue1", SqlDbType.Decimal).Value = SelfValue1;
                cmd.Parameters.Add("@OtherMoney1", SqlDbType.Decimal).Value = OtherMoney1;
                cmd.Parameters.Add("@MatMoney1", SqlDbType.Decimal).Value = MatMoney1;
                cmd.Parameters.Add("@SubMoney1", SqlDbType.Decimal).Value = SubMoney1;
                cmd.Parameters.Add("@JiaFangShouldPayValue1", SqlDbType.Decimal).Value = JiaFangShouldPayValue1;
                cmd.Parameters.Add("@PriceType", SqlDbType.VarChar).Value = PriceType;
                cmd.Parameters.Add("@BalanceMemo", SqlDbType.VarChar).Value = BalanceMemo;
                cmd.Parameters.Add("@ContentMemo", SqlDbType.VarChar).Value = ContentMemo;
                cmd.Parameters.Add("@NoConfirmMemo", SqlDbType.VarChar).Value = NoConfirmMemo;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
                // BizDate goes as text in yyyy-MM-dd form, so any time of day is dropped before
                // storage.
                cmd.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
            // These run only after the insert returns. If either command throws, the object stays
            // new and dirty, and a retry repeats the whole delete and insert.
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first; if it throws, the row in JS_JiaFangFinalBalanceConfirm1
            // is left in place. An id with no row there is deleted as zero rows without error.
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_JiaFangFinalBalanceConfirm1 WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 合同各月甲方确认金额的合计与建设单位
        /// </summary>
        protected void DataPortal_Fetch(CriteriaContractId criteria)
        {
            // Builds a new balance for one contract from the totals of its monthly owner
            // confirmations.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // With aggregates and no GROUP BY, the query returns exactly one row even when the
            // contract has no confirmations. MAX takes the largest UnitId and the largest
            // Buildunit separately, so when confirmations name several units the two values need
            // not come from the same row.
            SqlCommand cmd = new SqlCommand("SELECT MAX(Unitid) AS UnitId, MAX(Buildunit) AS UnitName, SUM(JiafangProjectValue) AS JiafangProjectValue, SUM(JiafangChangeValue) AS JiafangChangeValue, SUM(JiafangCompensationValue) AS JiafangCompensationValue, SUM(MatMoney) AS MatMoney, SUM(OtherMoney) AS OtherMoney, SUM(SelfValue) AS SelfValue, SUM(JiafangFenbaoValue) AS JiafangFenbaoValue FROM JS_JiaFangMonthBalanceConfirm WHERE ContractID=@ContractID");
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = criteria.Id;
            // Each fetch gets a new Guid, so the result is a fresh balance rather than a
            // previously committed one. Its first commit deletes nothing and inserts a new row.
            Id = Guid.NewGuid().ToString();
            ContractId = criteria.Id;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Read succeeds even for a contract without confirmations. Then every SUM and MAX
                // is NULL, and SafeDataReader turns them into 0 and empty strings, giving a
                // balance of zeros with no unit.
                if (reader.Read())
                {
                    UnitId = reader.GetString("UnitId");
                    UnitName = reader.GetString("UnitName");
                    // The decimal sums are narrowed to double to fit the inherited properties, and
                    // SaveToDb later sends them back as Decimal parameters.
                    JiafangProjectValue = (double)reader.GetDecimal("JiafangProjectValue");
                    JiafangChangeValue = (double)reader.GetDecimal("JiafangChangeValue");
                    JiafangCompensationValue = (double)reader.GetDecimal("JiafangCompensationValue");
                    MatMoney = (double)reader.GetDecimal("MatMoney");
                    OtherMoney = (double)reader.GetDecimal("OtherMoney");
                    SelfValue = (double)reader.GetDecimal("SelfValue");
                    JiafangFenbaoValue = (double)reader.GetDecimal("JiafangFenbaoValue");
                }
            }
        }
    }
}
