/*
 * Holds one claim record tied to a main contract as a CSLA business object, backed by the
 * YWHT_PactCompensation table. Each property getter and setter first asks the base class for read
 * or write permission. Setters record a change only when the new value differs. New instances come
 * from NewContract, which assigns a fresh GUID id on the calling side. Existing ones are loaded by
 * DataPortal_Fetch from a single-id criteria. DoValidate rejects records missing the main contract
 * code, claim code or claim type, and SaveToDb writes the same nineteen columns the fetch reads,
 * but only when the base reports a commit action.
 */
using System;
using Jalvovia.Core;
using Csla;
using System.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Serializable so the data portal can copy the object across its boundary. Implementing
    /// IMContractSelect and IConClaimsBase lets shared code reach the main-contract link and the
    /// claim fields without knowing this concrete class.
    /// </summary>
    [Serializable()]
    public class ConClaimsInfoBiz : BaseInstanceBiz<ConClaimsInfoBiz>, IMContractSelect, IConClaimsBase
    {
        private String con_MName;
        /// <summary>
        /// Name of the main contract, loaded from FF_PactName. Every getter in this class calls
        /// CanReadProperty with true, which throws rather than returning false when the current
        /// user may not read the property; setters do the same with CanWriteProperty.
        /// </summary>
        public String Con_MName
        {
            get
            {
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                CanWriteProperty("Con_MName", true);
                // The inequality test keeps a same-value assignment from calling
                // PropertyHasChanged, which would otherwise mark the object dirty and raise a
                // change event for nothing.
                if (con_MName != value)
                {
                    con_MName = value;
                    PropertyHasChanged("Con_MName");
                }
            }
        }

        private String con_MCode;
        /// <summary>
        /// Main contract code, stored in FF_PactID; DoValidate requires it to be non-empty.
        /// </summary>
        public String Con_MCode
        {
            get
            {
                CanReadProperty("Con_MCode", true);
                return con_MCode;
            }
            set
            {
                CanWriteProperty("Con_MCode", true);
                if (con_MCode != value)
                {
                    con_MCode = value;
                    PropertyHasChanged("Con_MCode");
                }
            }
        }

        private String con_MID;
        /// <summary>
        /// Main contract id, stored in FF_MID.
        /// </summary>
        public String Con_MID
        {
            get
            {
                CanReadProperty("Con_MID", true);
                return con_MID;
            }
            set
            {
                CanWriteProperty("Con_MID", true);
                if (con_MID != value)
                {
                    con_MID = value;
                    PropertyHasChanged("Con_MID");
                }
            }
        }

        private Int32? con_MFlag;
        public Int32? Con_MFlag
        {
            get
            {
                CanReadProperty("Con_MFlag", true);
                return con_MFlag;
            }
            set
            {
                CanWriteProperty("Con_MFlag", true);
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                }
            }
        }

        private String claims_Code;
        /// <summary>
        /// Claim code, stored in FF_CompensationCode and required by DoValidate.
        /// </summary>
        public String Claims_Code
        {
            get
            {
                CanReadProperty("Claims_Code", true);
                return claims_Code;

            }
            set
            {
                CanWriteProperty("Claims_Code", true);
                if (claims_Code != value)
                {
                    claims_Code = value;
                    PropertyHasChanged("Claims_Code");
                }
            }
        }

        /// <summary>
        /// Starts out null, so an object fresh from NewContract fails DoValidate until a claim type
        /// is set.
        /// </summary>
        private string claims_Type = null ;
        public String Claims_Type
        {
            get
            {
                CanReadProperty("Claims_Type", true);
                return claims_Type;

            }
            set
            {
                CanWriteProperty("Claims_Type", true);
                if (claims_Type != value)
                {
                    claims_Type = value;
                    PropertyHasChanged("Claims_Type");
                }
            }
        }


        private Decimal? claim_DeclateMoney;
        /// <summary>
        /// Declared amount from FF_DeclateMoney; it stays null when the column is null, because the
        /// fetch tests for DBNull before reading it.
        /// </summary>
        public Decimal? Claim_DeclateMoney
        {
            get
            {
                CanReadProperty("Claim_DeclateMoney", true);
                return claim_DeclateMoney;

            }
            set
            {
                CanWriteProperty("Claim_DeclateMoney", true);
                if (claim_DeclateMoney != value)
                {
                    claim_DeclateMoney = value;
                    PropertyHasChanged("Claim_DeclateMoney");
                }
            }
        }


        private Decimal? claim_PassMoney;
        /// <summary>
        /// Passed amount from FF_PassMoney, nullable in the same way as Claim_DeclateMoney.
        /// </summary>
        public Decimal? Claim_PassMoney
        {
            get
            {
                CanReadProperty("Claim_PassMoney", true);
                return claim_PassMoney;

            }
            set
            {
                CanWriteProperty("Claim_PassMoney", true);
                if (claim_PassMoney != value)
                {
                    claim_PassMoney = value;
                    PropertyHasChanged("Claim_PassMoney");
                }
            }
        }
        private SmartDate? claim_PassDate;
        /// <summary>
        /// Declared as a nullable SmartDate, but after a fetch it always has a value: GetSmartDate
        /// returns a plain SmartDate, which is wrapped when it is assigned.
        /// </summary>
        public SmartDate? Claim_PassDate
        {
            get
            {
                CanReadProperty("Claim_PassDate", true);
                return claim_PassDate;

            }
            set
            {
                CanWriteProperty("Claim_PassDate", true);
                if (claim_PassDate != value)
                {
                    claim_PassDate = value;
                    PropertyHasChanged("Claim_PassDate");
                }
            }
        }
        private String claim_BringPart;
        /// <summary>
        /// Stored in FF_BringParty.
        /// </summary>
        public String Claim_BringPart
        {
            get
            {
                CanReadProperty("Claim_BringPart", true);
                return claim_BringPart;

            }
            set
            {
                CanWriteProperty("Claim_BringPart", true);
                if (claim_BringPart != value)
                {
                    claim_BringPart = value;
                    PropertyHasChanged("Claim_BringPart");
                }
            }
        }
        private String claim_DeclateMan;
        /// <summary>
        /// Stored in FF_DeclateMan.
        /// </summary>
        public String Claim_DeclateMan
        {
            get
            {
                CanReadProperty("Claim_DeclateMan", true);
                return claim_DeclateMan;

            }
            set
            {
                CanWriteProperty("Claim_DeclateMan", true);
                if (claim_DeclateMan != value)
                {
                    claim_DeclateMan = value;
                    PropertyHasChanged("Claim_DeclateMan");
                }
            }
        }
        private SmartDate? claim_DeclateDate;
        /// <summary>
        /// Like Claim_PassDate, it always holds a SmartDate after a fetch.
        /// </summary>
        public SmartDate? Claim_DeclateDate
        {
            get
            {
                CanReadProperty("Claim_DeclateDate", true);
                return claim_DeclateDate;

            }
            set
            {
                CanWriteProperty("Claim_DeclateDate", true);
                if (claim_DeclateDate != value)
                {
                    claim_DeclateDate = value;
                    PropertyHasChanged("Claim_DeclateDate");
                }
            }
        }
        private String claim_Description;
        /// <summary>
        /// Stored in FF_Description.
        /// </summary>
        public String Claim_Description
        {
            get
            {
                CanReadProperty("Claim_Description", true);
                return claim_Description;

            }
            set
            {
                CanWriteProperty("Claim_Description", true);
                if (claim_Description != value)
                {
                    claim_Description = value;
                    PropertyHasChanged("Claim_Description");
                }
            }
        }
        private String claim_Memo;
        /// <summary>
        /// Stored in the column FF_Node.
        /// </summary>
        public String Claim_Memo
        {
            get
            {
                CanReadProperty("Claim_Memo", true);
                return claim_Memo;

            }
            set
            {
                CanWriteProperty("Claim_Memo", true);
                if (claim_Memo != value)
                {
                    claim_Memo = value;
                    PropertyHasChanged("Claim_Memo");
                }
            }
        }

        private String companyID;
        /// <summary>
        /// Stored in FF_CompanyID.
        /// </summary>
        public String CompanyID
        {
            get
            {
                CanReadProperty("CompanyID", true);
                return companyID;

            }
            set
            {
                CanWriteProperty("CompanyID", true);
                if (companyID != value)
                {
                    companyID = value;
                    PropertyHasChanged("CompanyID");
                }
            }
        }

        /// <summary>
        /// Factory for new records. The data portal constructs the object through the private
        /// constructor and then runs DataPortal_Create.
        /// </summary>
        public static ConClaimsInfoBiz NewContract()
        {

            return Csla.DataPortal.Create<ConClaimsInfoBiz>();
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side, since it needs only a new GUID and no
        /// database access.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            Id = System.Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Wraps the id in a SingleCriteria typed to this class and string, the same shape
        /// DataPortal_Fetch expects, and hands it to the data portal for deletion.
        /// </summary>
        public static void DeleteContract(string id)
        {
            Csla.DataPortal.Delete(new Csla.SingleCriteria<ConClaimsInfoBiz, String>(id));
        }

        /// <summary>
        /// Private, so instances come only through NewContract or the data portal, which can still
        /// reach a non-public constructor.
        /// </summary>
        private ConClaimsInfoBiz() { }

        #region Validate
        /// <summary>
        /// Gathers every missing required field into one message instead of stopping at the first.
        /// For example, with Con_MCode and claims_Type empty, the exception text becomes
        /// "主合同编码,索赔类型, 为必填项。". The method never returns false; a failure is reported only through
        /// the thrown Exception.
        /// </summary>
        public override bool DoValidate()
        {
            String error = String.Empty;
            // Con_MCode is read through its property, so this check also runs the read-permission
            // test. The other two checks read the fields directly.
            if (String.IsNullOrEmpty(Con_MCode)) error += "主合同编码,";
            if (String.IsNullOrEmpty(claims_Code)) error += "索赔编码,";
            if (String.IsNullOrEmpty(claims_Type)) error += "索赔类型,";
            if (!String.IsNullOrEmpty(error))
            {
                error += " 为必填项。";
                throw new Exception(error);
            }
            return true;
        }
        #endregion

        #region DataAccess.
        /// <summary>
        /// Loads one record by id. criteria must be a SingleCriteria&lt;ConClaimsInfoBiz,
        /// string&gt;; any other type leaves cri null, and reading cri.Value then throws
        /// NullReferenceException.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            Csla.SingleCriteria<ConClaimsInfoBiz, string> cri =
               criteria as Csla.SingleCriteria<ConClaimsInfoBiz, string>;

            // The connection comes from the Enterprise Library configuration entry named Jalvovia,
            // the same name SaveToDb passes.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db =
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // The id is bound as a parameter rather than joined into the SQL text.
            string sql = "SELECT * FROM YWHT_PactCompensation WHERE FF_ID = @FF_ID";
            System.Data.Common.DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@FF_ID", DbType.String, cri.Value);
            // SafeDataReader returns defaults for null columns instead of throwing, so a null
            // FF_Flag column loads as a value rather than null.
            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(
                db.ExecuteReader(command));
            // Fields are assigned directly, bypassing the setters, so loading neither checks write
            // permission nor records property changes. If no row matches, the object keeps its
            // prior values; if several rows share the id, the last one read wins.
            while (reader.Read())
            {
                Id = reader.GetString("FF_ID");
                // prjId is not declared in this class; SaveToDb reads it back through PrjId.
                prjId = reader.GetString("FF_PrjID");
                LinkId = reader.GetString("_LinkID");
                con_MID = reader.GetString("FF_MID");
                con_MName = reader.GetString("FF_PactName");
                // FF_PactID feeds the main contract code, while FF_MID feeds the main contract id.
                con_MCode = reader.GetString("FF_PactID");

                claims_Code = reader.GetString("FF_CompensationCode");
                claims_Type = reader.GetString("FF_CompensationType");
                claim_BringPart = reader.GetString("FF_BringParty");
                claim_DeclateMan = reader.GetString("FF_DeclateMan");
                claim_PassDate = reader.GetSmartDate("FF_PassDate");
                claim_DeclateDate = reader.GetSmartDate("FF_DeclateDate");
                // The money columns are tested with IsDBNull first, so a database null stays null
                // instead of becoming 0.
                claim_DeclateMoney = reader.IsDBNull(reader.GetOrdinal("FF_DeclateMoney")) ? (Decimal?)null : reader.GetDecimal("FF_DeclateMoney");
                claim_PassMoney = reader.IsDBNull(reader.GetOrdinal("FF_PassMoney")) ? (Decimal?)null : reader.GetDecimal("FF_PassMoney");
                claim_Description = reader.GetString("FF_Description");
                claim_Memo = reader.GetString("FF_Node");

                con_MFlag = reader.GetInt32("FF_Flag");
                ((BaseOrgInfoBiz<ConClaimsInfoBiz>)this).UserName = reader.GetString("username");
                companyID = reader.GetString("FF_CompanyID");
            }
            // Closes the reader after all rows have been copied into the fields.
            reader.Close();
        }

        /// <summary>
        /// 保存方法的实现。
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless the base class flags this save as a commit action;
            // otherwise the method returns without touching the database.
            if (IsCommitAction)
            {
                // names and values are matched by position, nineteen each: names[i] is the column
                // for values[i]. Adding a column therefore means adding to both arrays at the same
                // index. The set matches what DataPortal_Fetch reads, so a saved record loads back
                // field for field.
                String[] names = new String[]{
					"FF_ID",
					"FF_PrjID",
					"_LinkID",
					"FF_MID",
					"FF_PactName",
					"FF_PactID",
					"FF_CompensationCode",
					"FF_CompensationType",
					"FF_BringParty",
					"FF_DeclateMan",
					"FF_PassDate",
					"FF_DeclateDate",
					"FF_DeclateMoney",
					"FF_PassMoney",
					"FF_Description",
					"FF_Node",
					"FF_Flag",
					"username",
					"FF_CompanyID"};

                // Nullable members are boxed as they are. A null amount or flag goes in as a null
                // reference, and a SmartDate? with a value goes in as a boxed SmartDate.
                Object[] values = new Object[]{
					this.Id,
					this.PrjId,
					this.LinkId,
					this.con_MID,
					this.con_MName,
					this.Con_MCode,
					this.claims_Code,
					this.claims_Type,
					this.claim_BringPart,
					this.claim_DeclateMan,
					this.claim_PassDate,
					this.claim_DeclateDate,
					this.claim_DeclateMoney,
					this.claim_PassMoney,
					this.claim_Description,
					this.claim_Memo,
					this.con_MFlag,
					((BaseOrgInfoBiz<ConClaimsInfoBiz>)this).UserName,
					this.companyID
				};

                // Builds the statement for YWHT_PactCompensation from the column list. It is then
                // run on the Jalvovia connection with the values bound by the same names.
                string sql = Database.GetInsertSQLString(
                    "YWHT_PactCompensation",
                    names);
                Database.ExecuteNonQuery("Jalvovia", sql, names, values);
            }
        }
        #endregion

    }
}
