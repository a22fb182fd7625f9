/*
 * Business object that records a change of a contract's state. Its setters call PropertyHasChanged
 * only when a value actually differs. DoValidate requires a contract code and a new state. Only a
 * commit writes to the database: SaveToDb deletes any row with this Id, inserts a fresh one, and
 * then sets FA_PactState on the contract table chosen by ContractType. DataPortal_Fetch reads the
 * row back by Id, and DataPortal_Delete runs the base delete before removing the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.ConBiz
{
    /// <summary>
    /// 合同状态变更：记入 YWHT_ContractStateChange，提交时把合同表的 FA_PactState 改为 NewState
    /// </summary>
    [Serializable()]
    public class ContractStateChangeBiz : BaseInstanceBiz<ContractStateChangeBiz>, IContract
    {
        private string _ContractId = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        /// <summary>
        /// The default 0 matches no case in ContractTable, so no contract state is updated for it.
        /// </summary>
        private int _ContractType;
        /// <summary>
        /// OldState and NewState are nullable; null is written to the database as NULL.
        /// </summary>
        private int? _OldState;
        private int? _NewState;
        private string _Reason = "";

        public ContractStateChangeBiz()
        { }

        /// <summary>
        /// 合同标识
        /// </summary>
        public string ContractId
        {
            get { return this._ContractId; }
            set
            {
                // Comparing before assigning means setting the same value raises no change
                // notification.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }

        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractCode
        {
            get { return this._ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        /// <summary>
        /// 合同名称
        /// </summary>
        public string ContractName
        {
            get { return this._ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }

        /// <summary>
        /// 合同类别(MContractClass 的值)
        /// </summary>
        public int ContractType
        {
            get { return this._ContractType; }
            set
            {
                if (_ContractType != value)
                {
                    _ContractType = value;
                    PropertyHasChanged("ContractType");
                }
            }
        }

        /// <summary>
        /// 变更前状态
        /// </summary>
        public int? OldState
        {
            get { return this._OldState; }
            set
            {
                if (_OldState != value)
                {
                    _OldState = value;
                    PropertyHasChanged("OldState");
                }
            }
        }

        /// <summary>
        /// 变更后状态
        /// </summary>
        public int? NewState
        {
            get { return this._NewState; }
            set
            {
                if (_NewState != value)
                {
                    _NewState = value;
                    PropertyHasChanged("NewState");
                }
            }
        }

        /// <summary>
        /// 变更原因
        /// </summary>
        public string Reason
        {
            get { return this._Reason; }
            set
            {
                if (_Reason != value)
                {
                    _Reason = value;
                    PropertyHasChanged("Reason");
                }
            }
        }

        /// <summary>
        /// 合同编码和变更后状态必填
        /// </summary>
        public override bool DoValidate()
        {
            // Missing fields are collected into one message instead of failing on the first. If
            // both are missing, the exception names both.
            string msg = string.Empty;
            if (string.IsNullOrEmpty(this.ContractCode)) msg += "合同编码,";
            if (!this.NewState.HasValue) msg += "变更后状态,";
            if (!string.IsNullOrEmpty(msg))
                throw new Exception(msg + " 为必填项。");
            return true;
        }

        /// <summary>
        /// 合同类别对应的合同表，分包(含劳务、工程)同在 YWHT_FBPact
        /// </summary>
        private string ContractTable()
        {
            // Types 3, 7, 8 and 9 share the subcontract table. Any other value, including 0,
            // returns an empty string and the state update is skipped.
            switch (this.ContractType)
            {
                case 1: return "YWHT_YZPact";
                case 2: return "YWHT_CBPact";
                case 3: case 7: case 8: case 9: return "YWHT_FBPact";
                case 4: return "YWHT_CGPact";
                case 5: return "YWHT_ZLPact";
                case 6: return "YWHT_FWPact";
            }
            return "";
        }

        /// <summary>
        /// 提交时写变更记录(先删后插)并更新合同状态
        /// </summary>
        protected override void SaveToDb()
        {
            // Saves that are not commits return before touching the database, so the change record
            // and contract state exist only after a commit.
            if (!IsCommitAction) return;
            // Deleting first means a repeated commit of the same Id replaces the row instead of
            // inserting a duplicate.
            DeleteDB(Id);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(" Insert Into YWHT_ContractStateChange (Id,PrjId,ContractId,ContractCode,ContractName,ContractType,OldState,NewState,Reason,BizDate,Memo) "
                + " Values(@Id,@PrjId,@ContractId,@ContractCode,@ContractName,@ContractType,@OldState,@NewState,@Reason,@BizDate,@Memo)");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = (object)this.PrjId ?? DBNull.Value;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (object)this.ContractId ?? DBNull.Value;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = (object)this.ContractCode ?? DBNull.Value;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = (object)this.ContractName ?? DBNull.Value;
            cmd.Parameters.Add("@ContractType", SqlDbType.Int).Value = this.ContractType;
            cmd.Parameters.Add("@OldState", SqlDbType.Int).Value = (object)this.OldState ?? DBNull.Value;
            cmd.Parameters.Add("@NewState", SqlDbType.Int).Value = (object)this.NewState ?? DBNull.Value;
            cmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = (object)this.Reason ?? DBNull.Value;
            // An empty SmartDate is stored as NULL; otherwise only its date is stored.
            cmd.Parameters.Add("@BizDate", SqlDbType.DateTime).Value = this.BizDate.IsEmpty ? (object)DBNull.Value : this.BizDate.Date;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = (object)this.Memo ?? DBNull.Value;
            db.ExecuteNonQuery(cmd);

            string table = ContractTable();
            if (!string.IsNullOrEmpty(table))
            {
                // The table name is concatenated into the SQL, but it can only be one of the fixed
                // names returned by ContractTable.
                cmd = new SqlCommand("UPDATE " + table + " SET FA_PactState=@State WHERE FA_ID=@FA_ID");
                cmd.Parameters.Add("@State", SqlDbType.Int).Value = (object)this.NewState ?? DBNull.Value;
                // A null ContractId is sent as an empty string.
                cmd.Parameters.Add("@FA_ID", SqlDbType.VarChar).Value = (object)this.ContractId ?? string.Empty;
                db.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// 按标识读取变更记录
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ContractStateChangeBiz, string> crit = criteria as SingleCriteria<ContractStateChangeBiz, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT * FROM YWHT_ContractStateChange WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = crit.Value ?? string.Empty;
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Each row read overwrites the properties; when no row matches, they keep their
            // defaults.
            while (dr.Read())
            {
                this.Id = dr.GetString("Id");
                this.PrjId = dr.GetString("PrjId");
                this.ContractId = dr.GetString("ContractId");
                this.ContractCode = dr.GetString("ContractCode");
                this.ContractName = dr.GetString("ContractName");
                this.ContractType = dr.GetInt32("ContractType");
                // NULL columns become null here instead of being read as numbers.
                this.OldState = dr.IsDBNull("OldState") ? (int?)null : dr.GetInt32("OldState");
                this.NewState = dr.IsDBNull("NewState") ? (int?)null : dr.GetInt32("NewState");
                this.Reason = dr.GetString("Reason");
                this.BizDate = dr.GetSmartDate("BizDate");
                this.Memo = dr.GetString("Memo");
            }
            dr.Close();
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first, then the change-record row is removed.
            base.DataPortal_Delete(id);
            DeleteDB(id);
        }

        private void DeleteDB(string id)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM YWHT_ContractStateChange WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id ?? string.Empty;
            db.ExecuteNonQuery(cmd);
        }

        protected override string GetDefaultInstanceName()
        {
            // The default instance name is the contract name followed by the suffix 状态变更.
            return this.ContractName + "状态变更";
        }

        protected override string GetDefaultKeyWord()
        {
            // The keyword is the contract code.
            return this.ContractCode;
        }
    }
}
