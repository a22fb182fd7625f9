// Used by Jalvovia.CostAndPreBalanceForm's YZContractFinalNoBalanceInstanceSimpleForm: an owner contract whose project
// is finished but not yet finally balanced, with the expected amount and the reason (JS_JiaFangFinalNoBalance).
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Records one owner contract that is finished but not finally balanced. The record is
    /// validated to require a contract and is saved by deleting and re-inserting its row keyed by
    /// Id. The six contract and unit properties supply the IContract and IUnit members.
    /// </summary>
    [Serializable]
    public class YZContractFinalNoBalanceInstanceBiz : BaseInstanceBiz<YZContractFinalNoBalanceInstanceBiz>, IContract, IUnit
    {
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            // Like every setter here, it raises PropertyHasChanged only when the new value
            // differs, so assigning the same value does not make the object dirty.
            set { if (_ContractId != value) { _ContractId = value; PropertyHasChanged("ContractId"); } }
        }

        private string _ContractCode = "";
        public string ContractCode
        {
            get { return _ContractCode; }
            set { if (_ContractCode != value) { _ContractCode = value; PropertyHasChanged("ContractCode"); } }
        }

        private string _ContractName = "";
        public string ContractName
        {
            get { return _ContractName; }
            set { if (_ContractName != value) { _ContractName = value; PropertyHasChanged("ContractName"); } }
        }

        private string _UnitId = "";
        public string UnitId
        {
            get { return _UnitId; }
            set { if (_UnitId != value) { _UnitId = value; PropertyHasChanged("UnitId"); } }
        }

        private string _UnitCode = "";
        public string UnitCode
        {
            get { return _UnitCode; }
            set { if (_UnitCode != value) { _UnitCode = value; PropertyHasChanged("UnitCode"); } }
        }

        private string _UnitName = "";
        public string UnitName
        {
            get { return _UnitName; }
            set { if (_UnitName != value) { _UnitName = value; PropertyHasChanged("UnitName"); } }
        }

        /// <summary>
        /// The field starts as an empty SmartDate, which SaveToDb writes as NULL until a finish
        /// date is assigned.
        /// </summary>
        private SmartDate _FinishDate = new SmartDate();
        /// <summary>
        /// 竣工日期
        /// </summary>
        public SmartDate FinishDate
        {
            get { return _FinishDate; }
            set { if (_FinishDate != value) { _FinishDate = value; PropertyHasChanged("FinishDate"); } }
        }

        /// <summary>
        /// Kept as decimal and saved as SqlDbType.Decimal unchanged; the class neither derives nor
        /// checks it.
        /// </summary>
        private decimal _EstimateMoney = 0;
        /// <summary>
        /// 预计结算额
        /// </summary>
        public decimal EstimateMoney
        {
            get { return _EstimateMoney; }
            set { if (_EstimateMoney != value) { _EstimateMoney = value; PropertyHasChanged("EstimateMoney"); } }
        }

        private string _Reason = "";
        /// <summary>
        /// 未结算原因
        /// </summary>
        public string Reason
        {
            get { return _Reason; }
            set { if (_Reason != value) { _Reason = value; PropertyHasChanged("Reason"); } }
        }

        public override bool DoValidate()
        {
            // Only the contract id is checked, and both null and "" fail. The method throws
            // instead of returning false, so callers see a missing contract as an exception
            // carrying the message text.
            if (string.IsNullOrEmpty(ContractId))
                throw new Exception("合同 为必填项。");
            return true;
        }

        /// <summary>
        /// 项目的开工与竣工日期
        /// </summary>
        public static PrjDateInfo GetPrjDate(string prjId)
        {
            // Both dates start empty, so an unknown project or NULL columns give empty dates
            // instead of an exception.
            PrjDateInfo info = new PrjDateInfo { StartDate = new SmartDate(), FinishDate = new SmartDate() };
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Each date prefers the real value and falls back to the planned one independently.
            // For example, a project with no real begin but a planned begin returns the planned
            // begin as StartDate, alongside its real end date if that is set.
            SqlCommand cmd = new SqlCommand("SELECT IFNULL(RealBeginDate, PlanBeginDate) AS StartDate, IFNULL(RealEndDate, PlanEndDate) AS FinishDate FROM PSYS_PrjInfo WHERE PrjID=@PrjId");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = prjId;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Only the first row is read, and the dates of a project that is not found stay
                // empty.
                if (reader.Read())
                {
                    if (!reader.IsDBNull("StartDate")) info.StartDate = new SmartDate(reader.GetDateTime("StartDate"));
                    if (!reader.IsDBNull("FinishDate")) info.FinishDate = new SmartDate(reader.GetDateTime("FinishDate"));
                }
            }
            return info;
        }

        protected override void SaveToDb()
        {
            // A save that is not a commit action writes nothing and leaves the state flags
            // unchanged.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deleting by Id before inserting makes a repeated commit replace the stored row
            // instead of adding another.
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_JiaFangFinalNoBalance WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            cmd = new SqlCommand("INSERT INTO JS_JiaFangFinalNoBalance (ID, PRJID, PRJName, ContractID, ContractCode, ContractName, UnitId, UnitName, FinishDate, EstimateMoney, Reason, Memo, BizDATE, ReportPerson) VALUES (@ID, @PRJID, @PRJName, @ContractID, @ContractCode, @ContractName, @UnitId, @UnitName, @FinishDate, @EstimateMoney, @Reason, @Memo, @BizDATE, @ReportPerson)");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            // An empty finish date becomes DBNull; otherwise only the day is sent, as yyyy-MM-dd
            // text.
            cmd.Parameters.Add("@FinishDate", SqlDbType.VarChar).Value = FinishDate.IsEmpty ? (object)DBNull.Value : FinishDate.Date.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@EstimateMoney", SqlDbType.Decimal).Value = EstimateMoney;
            cmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = Reason;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            cmd.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
            // These run only after the insert succeeds; a failed command leaves the object new and
            // dirty for a retry.
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs before the row is removed from JS_JiaFangFinalNoBalance; if it
            // throws, that row stays.
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_JiaFangFinalNoBalance WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
