// Used by FenbaoContractQualityBalanceInstanceForm and FenbaoContractQualityMoneylBalanceCtrl:
// the return of a subcontract's quality money (质保金) after its final balance, written on commit to
// JS_FenbaoQualityBalanceConfirm; the contract, its final balance and quality money are taken from the
// final balance picked (SelectFenbaoFinalBalanceBillDlg).
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class FenbaoContractQualityBalanceInstanceBiz : CustomContractFinalBalanceInstanceBiz<FenbaoContractQualityBalanceInstanceBiz>
    {
        /// <summary>
        /// Like the other setters here, it raises PropertyHasChanged only when the value differs.
        /// </summary>
        private double _QualityMoney = 0;
        /// <summary>
        /// 质保金(取自竣工结算)
        /// </summary>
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

        private string _QualityPeriod = "";
        /// <summary>
        /// 质保期
        /// </summary>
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
        /// Empty by default. Unlike the money setters, its setter raises PropertyHasChanged on
        /// every assignment, even when the date is the same.
        /// </summary>
        private SmartDate _FinalBalanceDate = new SmartDate();
        /// <summary>
        /// 合同款结算日期
        /// </summary>
        public SmartDate FinalBalanceDate
        {
            get { return _FinalBalanceDate; }
            set
            {
                _FinalBalanceDate = value;
                PropertyHasChanged("FinalBalanceDate");
            }
        }

        private double _RepairMoney = 0;
        /// <summary>
        /// 扣保修期间发生费用
        /// </summary>
        public double RepairMoney
        {
            get { return _RepairMoney; }
            set
            {
                if (_RepairMoney != value)
                {
                    _RepairMoney = value;
                    PropertyHasChanged("RepairMoney");
                }
            }
        }

        /// <summary>
        /// 应退质保金 = 质保金 - 保修费用 - 其它扣款(只读)
        /// </summary>
        public double PayQualityMoney
        {
            // Computed on each read. Example: quality money 30000 - repair 2500 - other 500 =
            // 27000. The result goes negative when the deductions exceed the quality money.
            get { return QualityMoney - RepairMoney - OtherMoney; }
        }

        /// <summary>
        /// A deleted object removes its row with or without a commit. Otherwise the save writes
        /// only on commit, as delete-then-insert by Id, so recommitting replaces the row.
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
            DeleteBalance(Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("INSERT INTO JS_FenbaoQualityBalanceConfirm (ID,PRJID,PRJName,ContractID,ContractCode,ContractName,UnitId,UnitName,FinalBalanceMoney,FinalBalanceDate,QualityMoney,QualityPeriod,RepairMoney,OtherMoney,PayQualityMoney,ScheduleDescription,Memo,BizDate,ReportPerson)"
                + " VALUES (@ID,@PRJID,@PRJName,@ContractID,@ContractCode,@ContractName,@UnitId,@UnitName,@FinalBalanceMoney,@FinalBalanceDate,@QualityMoney,@QualityPeriod,@RepairMoney,@OtherMoney,@PayQualityMoney,@ScheduleDescription,@Memo,@BizDate,@ReportPerson)");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@FinalBalanceMoney", SqlDbType.Decimal).Value = FinalBalanceMoney;
            // An empty date is stored as NULL; any other date is stored as yyyy-MM-dd text.
            cmd.Parameters.Add("@FinalBalanceDate", SqlDbType.VarChar).Value = FinalBalanceDate.IsEmpty ? (object)DBNull.Value : FinalBalanceDate.Date.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@QualityMoney", SqlDbType.Decimal).Value = QualityMoney;
            cmd.Parameters.Add("@QualityPeriod", SqlDbType.VarChar).Value = QualityPeriod;
            cmd.Parameters.Add("@RepairMoney", SqlDbType.Decimal).Value = RepairMoney;
            cmd.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
            // The derived amount is stored as computed now and is not recalculated by the
            // database.
            cmd.Parameters.Add("@PayQualityMoney", SqlDbType.Decimal).Value = PayQualityMoney;
            cmd.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.Date.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
            // After the insert the object counts as existing, clean and committed.
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        /// <summary>
        /// Runs the base delete, then removes the quality balance row for the given id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteBalance(id);
        }

        /// <summary>
        /// Deletes by Id only; a missing id removes nothing.
        /// </summary>
        private static void DeleteBalance(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_FenbaoQualityBalanceConfirm WHERE Id=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
