// Used by FenbaoContractFinalBalanceCtrl and the subcontract final balance queries: the final
// balance of a subcontract (JS_FenbaoFinalBalanceConfirm, contracts in YWHT_FBPACT), as
// QTContractFinalBalanceInstanceBiz is for other contracts; a new one is prefilled from the contract and the
// sums of its month balances (JS_FenbaoMonthBalanceConfirm).
using System;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Jalvovia.Core.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Closes the generic type over itself, so callers can use the final balance without a type
    /// argument.
    /// </summary>
    [Serializable]
    public class FenbaoContractFinalBalanceInstanceBiz : FenbaoContractFinalBalanceInstanceBiz<FenbaoContractFinalBalanceInstanceBiz>
    {
    }

    /// <summary>
    /// 分包合同竣工结算的内容，BaoYie 的竣工结算(带结算明细)同此
    /// </summary>
    [Serializable]
    public class FenbaoContractFinalBalanceInstanceBiz<T> : CustomContractFinalBalanceInstanceBiz<T>
        where T : FenbaoContractFinalBalanceInstanceBiz<T>
    {
        private double _TotalJiafangProjectValue = 0;
        /// <summary>
        /// Like the other money setters here, it raises PropertyHasChanged only when the value
        /// really differs, so assigning the same number leaves the object clean. It is prefilled by
        /// DataPortal_Fetch from the sum of the contract's month balances.
        /// </summary>
        public double TotalJiafangProjectValue
        {
            get { return _TotalJiafangProjectValue; }
            set
            {
                if (_TotalJiafangProjectValue != value)
                {
                    _TotalJiafangProjectValue = value;
                    PropertyHasChanged("TotalJiafangProjectValue");
                }
            }
        }

        private double _TotalJiafangChangeValue = 0;
        public double TotalJiafangChangeValue
        {
            get { return _TotalJiafangChangeValue; }
            set
            {
                if (_TotalJiafangChangeValue != value)
                {
                    _TotalJiafangChangeValue = value;
                    PropertyHasChanged("TotalJiafangChangeValue");
                }
            }
        }

        private double _TotalJiafangCompensationValue = 0;
        public double TotalJiafangCompensationValue
        {
            get { return _TotalJiafangCompensationValue; }
            set
            {
                if (_TotalJiafangCompensationValue != value)
                {
                    _TotalJiafangCompensationValue = value;
                    PropertyHasChanged("TotalJiafangCompensationValue");
                }
            }
        }

        /// <summary>
        /// 累计完成产值 = 累计合同内+变更+索赔 - 材料款 - 扣款(只读；选择合同时只抄各项累计)
        /// </summary>
        public double TotalJiaFangShouldPayValue
        {
            // Computed on every read and never held in a field. Example: project 100000 + change
            // 5000 + compensation 2000 - MatMoney 30000 - SubMoney 1000 = 76000. QualityMoney,
            // OtherMoney and TaxMoney do not enter it.
            get { return TotalJiafangProjectValue + TotalJiafangChangeValue + TotalJiafangCompensationValue - MatMoney - SubMoney; }
        }

        /// <summary>
        /// Subtracted in TotalJiaFangShouldPayValue. A new balance gets the sum of MatMoney over
        /// the contract's month balances.
        /// </summary>
        private double _MatMoney = 0;
        public double MatMoney
        {
            get { return _MatMoney; }
            set
            {
                if (_MatMoney != value)
                {
                    _MatMoney = value;
                    PropertyHasChanged("MatMoney");
                }
            }
        }

        /// <summary>
        /// Stored as entered. It is not part of TotalJiaFangShouldPayValue.
        /// </summary>
        private double _QualityMoney = 0;
        public double QualityMoney
        {
            get { return _QualityMoney; }
            set
            {
                if (_QualityMoney != value)
                {
                    _QualityMoney = value;
                    PropertyHasChanged("QualityMoney");
                }
            }
        }

        /// <summary>
        /// Free text, empty by default; it is written to the database as a string.
        /// </summary>
        private string _QualityPeriod = "";
        public string QualityPeriod
        {
            get { return _QualityPeriod; }
            set
            {
                if (_QualityPeriod != value)
                {
                    _QualityPeriod = value;
                    PropertyHasChanged("QualityPeriod");
                }
            }
        }

        /// <summary>
        /// A deleted object removes its row and returns whether or not this is a commit. Any other
        /// save writes nothing unless IsCommitAction is set.
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsDeleted)
            {
                DeleteBalance(Id);
                return;
            }
            if (!IsCommitAction)
                return;
            // The row with this Id is removed before the insert, so committing the same balance
            // again replaces its earlier row instead of adding a second one.
            DeleteBalance(Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("INSERT INTO JS_FenbaoFinalBalanceConfirm (ID,PRJID,PRJName,ContractID,ContractCode,ContractName,UnitId,UnitCode,UnitName,JiafangProjectValue,JiafangChangeValue,JiafangCompensationValue,TotalJiafangProjectValue,TotalJiafangChangeValue,TotalJiafangCompensationValue,TotalJiaFangShouldPayValue,MatMoney,QualityMoney,QualityPeriod,OtherMoney,TaxMoney,SubMoney,FinalBalanceMoney,ScheduleDescription,Memo,BizDate,ReportPerson) VALUES (@ID,@PRJID,@PRJName,@ContractID,@ContractCode,@ContractName,@UnitId,@UnitCode,@UnitName,@JiafangProjectValue,@JiafangChangeValue,@JiafangCompensationValue,@TotalJiafangProjectValue,@TotalJiafangChangeValue,@TotalJiafangCompensationValue,@TotalJiaFangShouldPayValue,@MatMoney,@QualityMoney,@QualityPeriod,@OtherMoney,@TaxMoney,@SubMoney,@FinalBalanceMoney,@ScheduleDescription,@Memo,@BizDate,@ReportPerson)");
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
            cmd.Parameters.Add("@TotalJiafangProjectValue", SqlDbType.Decimal).Value = TotalJiafangProjectValue;
            cmd.Parameters.Add("@TotalJiafangChangeValue", SqlDbType.Decimal).Value = TotalJiafangChangeValue;
            cmd.Parameters.Add("@TotalJiafangCompensationValue", SqlDbType.Decimal).Value = TotalJiafangCompensationValue;
            // The derived amount is stored as it stands at this moment. If its inputs change
            // later, the stored value goes stale until the balance is committed again.
            cmd.Parameters.Add("@TotalJiaFangShouldPayValue", SqlDbType.Decimal).Value = TotalJiaFangShouldPayValue;
            cmd.Parameters.Add("@MatMoney", SqlDbType.Decimal).Value = MatMoney;
            cmd.Parameters.Add("@QualityMoney", SqlDbType.Decimal).Value = QualityMoney;
            cmd.Parameters.Add("@QualityPeriod", SqlDbType.VarChar).Value = QualityPeriod;
            cmd.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
            cmd.Parameters.Add("@TaxMoney", SqlDbType.Decimal).Value = TaxMoney;
            cmd.Parameters.Add("@SubMoney", SqlDbType.Decimal).Value = SubMoney;
            cmd.Parameters.Add("@FinalBalanceMoney", SqlDbType.Decimal).Value = FinalBalanceMoney;
            cmd.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // Stored as text in yyyy-MM-dd form, so any time part is dropped.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
            // After the insert the object counts as existing, unchanged and committed, so IsDirty
            // is false until the next edit.
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        /// <summary>
        /// Runs the base delete first and then removes this type's row for the given id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteBalance(id);
        }

        /// <summary>
        /// Deletes by Id only; an id with no row deletes nothing and raises no error.
        /// </summary>
        private static void DeleteBalance(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_FenbaoFinalBalanceConfirm WHERE Id=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Builds a new, unsaved balance for the contract in criteria.Id. The sums come from
        /// JS_FenbaoMonthBalanceConfirm, and FinalBalanceMoney sums any final balances already
        /// recorded for the same contract.
        /// </summary>
        protected void DataPortal_Fetch(CriteriaContractId criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT a.FA_ID AS ContractId, a.FA_PactNo AS ContractCode, a.FA_PactName AS ContractName, "
                + " a.FA_YiFangID AS UnitId, a.FA_YiFangName AS UnitName, "
                + " (SELECT SUM(b.JiafangProjectValue) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractID = a.FA_ID) AS TotalJiafangProjectValue, "
                + " (SELECT SUM(b.JiafangChangeValue) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractID = a.FA_ID) AS TotalJiafangChangeValue, "
                + " (SELECT SUM(b.JiafangCompensationValue) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractID = a.FA_ID) AS TotalJiafangCompensationValue, "
                + " (SELECT SUM(b.MatMoney) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractID = a.FA_ID) AS MatMoney, "
                + " (SELECT SUM(b.OtherMoney) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractID = a.FA_ID) AS OtherMoney, "
                + " (SELECT SUM(c.FinalBalanceMoney) FROM JS_FenbaoFinalBalanceConfirm c WHERE c.ContractID = a.FA_ID) AS FinalBalanceMoney "
                + " FROM YWHT_FBPACT a WHERE a.FA_ID = @ContractID");
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = criteria.Id;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // If several contract rows match, the last one read wins. If none match, the
                // object keeps its default values and has no contract fields.
                while (reader.Read())
                {
                    // Each fetch gets a fresh Guid, so a fetched balance never shares an Id with a
                    // saved row, and committing it inserts a new one.
                    Id = Guid.NewGuid().ToString();
                    ContractId = reader.GetString("ContractId");
                    ContractCode = reader.GetString("ContractCode");
                    ContractName = reader.GetString("ContractName");
                    UnitId = reader.GetString("UnitId");
                    UnitName = reader.GetString("UnitName");
                    // A contract that already has a nonzero final balance only gets a warning in
                    // Memo (for example, with an earlier total of 50000) and its totals stay 0.
                    // SafeDataReader returns 0 for NULL sums, so a contract with no month balances
                    // is prefilled with zeros.
                    if (!reader.IsDBNull("FinalBalanceMoney") && reader.GetDecimal("FinalBalanceMoney") != 0)
                        Memo = "此合同已做过竣工结算！结算额 " + reader.GetDecimal("FinalBalanceMoney").ToString();
                    else
                    {
                        TotalJiafangProjectValue = (double)reader.GetDecimal("TotalJiafangProjectValue");
                        TotalJiafangChangeValue = (double)reader.GetDecimal("TotalJiafangChangeValue");
                        TotalJiafangCompensationValue = (double)reader.GetDecimal("TotalJiafangCompensationValue");
                        MatMoney = (double)reader.GetDecimal("MatMoney");
                        // OtherMoney is prefilled from the month balances. TaxMoney and SubMoney
                        // are not, so they start at their defaults.
                        OtherMoney = (double)reader.GetDecimal("OtherMoney");
                    }
                }
            }
        }
    }
}
