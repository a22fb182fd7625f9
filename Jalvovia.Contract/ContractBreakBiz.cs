/*
 * Records the termination of a contract. It holds the break fields, requires a contract code, and
 * on a commit rewrites the row in YWHT_ContractBreak. It then sets the state of the referenced
 * contract in the pact table chosen by ContractType. SaveToDb acts only for commit actions and
 * calls DataPortal_DeleteDB before inserting, so every commit is a delete-then-insert keyed by Id.
 * DataPortal_Delete reuses the same delete. Most setters call PropertyHasChanged only when the
 * value differs.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla;
using System.Data.SqlClient;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ContractBreakBiz : BaseInstanceBiz<ContractBreakBiz>,IContract
    {
        /// <summary>
        /// Only ContractCode is required. When it is empty, the method throws an Exception whose
        /// message is that field's label plus the required-field suffix. Callers therefore see an
        /// exception, never false.
        /// </summary>
        public override bool DoValidate()
        {
            string validateResult = string.Empty;

            if (string.IsNullOrEmpty(this.ContractCode)) validateResult += "合同编码";
            if (!string.IsNullOrEmpty(validateResult))
            {
                validateResult += " 为必填项。";
                throw new Exception(validateResult);
            }

            return true;
        }

        /// <summary>
        /// The fields start as empty strings and 0. Unset text is stored as '', and a ContractType
        /// of 0 matches no pact table in SaveToDb.
        /// </summary>
        private string _ContractId = "";
        private string _ContractName = "";
        private string _ContractCode = "";
        private string _BreakParty = "";
        private string _BreakUnit = "";
        private string _BreakPerson = "";
        private string _BreakMemo = "";
        private int _ContractType = 0;

        public ContractBreakBiz()
        { }




        public string ContractId
        {
            get
            {
                return this._ContractId;
            }
            set
            {
                // Assigning an equal value is a no-op, so the object is not marked changed. The
                // other setters here follow the same pattern.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }
        [PropertyBind("合同名称", 120, true, 1)]
        public string ContractName
        {
            get
            {
                return this._ContractName;
            }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        [PropertyBind("合同编码", 100, true, 2)]
        public string ContractCode
        {
            get
            {
                return this._ContractCode;
            }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }
        [PropertyBind("终止编码", 100, true, 3)]
        public override string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        [PropertyBind("终止责任方", 100, true, 4)]
        public string BreakParty
        {
            get
            {
                return this._BreakParty;
            }
            set
            {
                if (_BreakParty != value)
                {
                    _BreakParty = value;
                    PropertyHasChanged("BreakParty");
                }
            }
        }
        [PropertyBind("终止单位", 100, true, 5)]
        public string BreakUnit
        {
            get
            {
                return this._BreakUnit;
            }
            set
            {
                if (_BreakUnit != value)
                {
                    _BreakUnit = value;
                    PropertyHasChanged("BreakUnit");
                }
            }
        }
        [PropertyBind("终止人", 100, true, 6)]
        public string BreakPerson
        {
            get
            {
                return this._BreakPerson;
            }
            set
            {
                if (_BreakPerson != value)
                {
                    _BreakPerson = value;
                    PropertyHasChanged("BreakPerson");
                }
            }
        }
        public string BreakMemo
        {
            get
            {
                return this._BreakMemo;
            }
            set
            {
                if (_BreakMemo != value)
                {
                    _BreakMemo = value;
                    PropertyHasChanged("BreakMemo");
                }
            }
        }
        public int ContractType
        {
            get
            {
                return this._ContractType;
            }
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
        /// Order: the break row with this Id is deleted, then inserted with the current values, then
        /// the contract's state is updated. The command carries no connection of its own;
        /// Database.ExecuteNonQuery supplies one for each call.
        /// </summary>
        protected override void SaveToDb()
        {
           
             // A non-commit save writes nothing. It runs no delete, insert or state update, and
             // the object is not marked old or clean.
             if (!IsCommitAction) return;
                 // Deleting first means a repeated commit of the same Id replaces its break row
                 // instead of adding a second one.
                 DataPortal_DeleteDB(Id);
                Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                string SQLString = "";
                
                if (IsCommitAction)
                {
                    SQLString = " Insert Into YWHT_ContractBreak "
                          + " (Id,ContractId,ContractName,ContractCode,Code,BreakParty,BreakUnit,BizDate,BreakPerson,BreakMemo,ContractType,Memo)  "
                          + " Values(@Id,@ContractId,@ContractName,@ContractCode,@Code,@BreakParty,@BreakUnit,@BizDate,@BreakPerson,@BreakMemo,@ContractType,@Memo)"
                          + ";";

                    // The same SqlCommand serves both the insert and the state update. Clearing
                    // Parameters before each use keeps one statement's parameters out of the
                    // other.
                    cmd.Parameters.Clear();
                    cmd.CommandText = SQLString;
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@ContractId", System.Data.SqlDbType.VarChar).Value = this.ContractId;
                    cmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = this.ContractName;
                    cmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = this.ContractCode;
                    cmd.Parameters.Add("@Code", System.Data.SqlDbType.VarChar).Value = this.Code;
                    cmd.Parameters.Add("@BreakParty", System.Data.SqlDbType.VarChar).Value = this.BreakParty;
                    cmd.Parameters.Add("@BreakUnit", System.Data.SqlDbType.VarChar).Value = this.BreakUnit;
                    // BizDate is sent as VarChar text in yyyy-MM-dd form, not as a date type.
                    cmd.Parameters.Add("@BizDate", System.Data.SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                    cmd.Parameters.Add("@BreakPerson", System.Data.SqlDbType.VarChar).Value = this.BreakPerson;
                    cmd.Parameters.Add("@BreakMemo", System.Data.SqlDbType.VarChar).Value = this.BreakMemo;
                    cmd.Parameters.Add("@ContractType", System.Data.SqlDbType.Int).Value = this.ContractType;
                    cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = this.Memo;

                    db.ExecuteNonQuery(cmd);
                }
           
               
                string tableName = "";
                // Values 1 to 6 select distinct pact tables, and 3, 7 and 8 all select
                // YWHT_FBPact. For example, ContractType 7 gives UPDATE YWHT_FBPact SET
                // FA_PactState=2 WHERE FA_ID=@FA_ID. Any other value leaves tableName empty, and
                // the update is skipped.
                switch (this.ContractType)
                {
                    case 1: tableName = "YWHT_YZPact"; break;
                    case 2: tableName = "YWHT_CBPact"; break;
                    case 3: tableName = "YWHT_FBPact"; break;
                    case 4: tableName = "YWHT_CGPact"; break;
                    case 5: tableName = "YWHT_ZLPact"; break;
                    case 6: tableName = "YWHT_FWPact"; break;
                    case 7: tableName = "YWHT_FBPact"; break;
                    case 8: tableName = "YWHT_FBPact"; break;
                }
                int State = 2;//已终止
                //更新合同状态记录
                string SQLUpdate = "";
                if (!string.IsNullOrEmpty(tableName))
                {
                    // The table name and state are concatenated into the SQL text. Only the
                    // contract id goes in as a parameter.
                    SQLUpdate = "UPDATE " + tableName + " SET FA_PactState=" + State + " WHERE FA_ID=@FA_ID";
                }
                if (!string.IsNullOrEmpty(SQLUpdate))
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = SQLUpdate;
                    // A null ContractId is sent as an empty string.
                    cmd.Parameters.Add("@FA_ID", System.Data.SqlDbType.VarChar).Value = ContractId ?? string.Empty;
                    db.ExecuteNonQuery(cmd);
                }
                // Marking the object old and clean records that the row is now stored.
                this.DoMarkAsOld();
                this.DoMarkClean();
        }

        /// <summary>
        /// Runs the base delete first, then removes the break row with the same id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DataPortal_DeleteDB(id);
        }
        /// <summary>
        /// Removes the break row whose Id equals id. When no row has that Id, the statement affects
        /// nothing. SaveToDb also calls this method, so an override changes both the delete and the
        /// save path.
        /// </summary>
        protected  virtual void DataPortal_DeleteDB(string id)
        {
           
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                string SQLString = "";
                SQLString = " delete  from   YWHT_ContractBreak where  Id=@ID;  "; 

                cmd.Parameters.Clear();
                cmd.CommandText = SQLString;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
                db.ExecuteNonQuery(cmd);
            
        }
    }
}
