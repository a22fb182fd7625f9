/*
 * Loads, checks, saves and deletes a purchase contract or supplementary agreement through CSLA
 * data portal methods. DataPortal_Fetch reads the header row, then the extra terms row, then the
 * material lines, all by one contract id, into properties inherited from ContractInfoBiz and the
 * few declared here. SaveToDb writes only on a commit action: it checks the supplier, picks insert
 * or update from whether the header row exists, writes the header and extra terms from parallel
 * key and value arrays, then replaces every material line. DoValidate runs apart from SaveToDb and
 * throws one exception that names every missing required field. DataPortal_Delete removes the rows
 * for the id from all three tables.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Validation;
using System.Data.SqlClient;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Shared base for purchase contracts and their supplementary agreements: header in
    /// YWHT_CGPact, extra terms in YWHT_CGPactEx, material lines in YWHT_CGPactChild, all keyed by
    /// the contract id.
    /// </summary>
    [Serializable()]
    public class CustomCGContractInfoBiz<T> : ContractInfoBiz<T> where T : CustomCGContractInfoBiz<T>
    {
        /// <summary>
        /// Created on first read by the MatInfoList getter; SaveToDb reads this field directly, so
        /// if the list was never read, fetched or set, the save clears the old material lines and
        /// inserts none.
        /// </summary>
        private ConMatInfoList matInfoList;
        /// <summary>
        /// Saved to FA_BaoZhiMoneyScale; after a fetch a NULL column arrives as 0, not null,
        /// because SafeDataReader returns defaults for NULL values.
        /// </summary>
        private decimal? zhiBaoRate;

        private string _InviteBidsMode;

        /// <summary>
        /// The fetch assigns this field directly instead of going through MatClass, so loading it
        /// raises no PropertyHasChanged.
        /// </summary>
        private string matClass;

        /// <summary>
        /// Saved to FA_YearFlag; like ZhiBaoRate, a NULL column fetches as 0 rather than null.
        /// </summary>
        private int? _yearFlag;

        public ConMatInfoList MatInfoList
        {
            get
            {
                CanReadProperty("MatInfoList", true);
                // Lazy creation means the getter never hands back null, so callers can add lines
                // straight away.
                if (matInfoList == null)
                {
                    matInfoList = new ConMatInfoList();
                }
                // BindEvent runs on every read, including the first one that creates the empty
                // list.
                BindEvent();
                return matInfoList;
            }
            set
            {
                CanWriteProperty("MatInfoList", true);
                // Reference comparison: assigning the same list instance again raises no change
                // notification.
                if (value != matInfoList)
                {
                    matInfoList = value;
                    PropertyHasChanged("MatInfoList");
                }
            }
        }

        /// <summary>
        /// Passes the current list to the inherited BindEvent overload; the getter calls it only
        /// after the list has been made non-null.
        /// </summary>
        private void BindEvent()
        {
            BindEvent(matInfoList);
        }

        public decimal? ZhiBaoRate
        {
            get
            {
                CanReadProperty("ZhiBaoRate", true);
                return zhiBaoRate;
            }
            set
            {
                CanWriteProperty("ZhiBaoRate", true);
                // Nullable comparison, so going from null to 0 or back counts as a change and
                // marks the object changed.
                if (zhiBaoRate != value)
                {
                    zhiBaoRate = value;
                    PropertyHasChanged("ZhiBaoRate"); 
                }
            }
        }

        /// <summary>
        /// 招标方式
        /// </summary> 

        public string InviteBidsMode
        {
            get { CanReadProperty("InviteBidsMode", true); return _InviteBidsMode; }
            set
            {
                CanWriteProperty("InviteBidsMode", true);
                if (_InviteBidsMode != value)
                {
                    _InviteBidsMode = value;
                    PropertyHasChanged("InviteBidsMode");
                }
            }
        }



        public string MatClass
        {
            get { CanReadProperty("MatClass", true); return matClass; }
            set
            {
                CanWriteProperty("MatClass", true);
                if (matClass != value)
                {
                    matClass = value;
                    PropertyHasChanged("MatClass");
                }
            }
        }


        public int? YearFlag
        {
            get
            {
                CanReadProperty("YearFlag", true);
                return _yearFlag;
            }
            set
            {
                CanWriteProperty("YearFlag", true);
                if (_yearFlag != value)
                {
                    _yearFlag = value;
                    PropertyHasChanged("YearFlag");
                }
            }
        }

        /// <summary>
        /// 0 checks the supplier against BINF_Supplier, 1 against BINF_Prj_Supplier; any other
        /// value fails the supplier check on save.
        /// </summary>
        private int _SupplierSource = 0;

        /// <summary>
        /// Unlike the other properties this one does no read or write permission check and raises
        /// no PropertyHasChanged, so changing it alone does not mark the object as changed.
        /// </summary>
        public int SupplierSource
        {
            get
            {
                return _SupplierSource;
            }
            set
            {
                _SupplierSource = value;
            }
        }


        /// <summary>
        /// -1 until set or fetched; written to FA_SupplyType on save.
        /// </summary>
        private int _SupplierType = -1;

        public int SupplierType
        {
            get
            {
                return _SupplierType;
            }
            set
            {
                // Raises PropertyHasChanged on every assignment, even when the value is the same,
                // so each fetch of a header row marks it changed.
                _SupplierType = value;
                PropertyHasChanged("SupplierType");
            }

        }


        /// <summary>
        /// Falls back to a name by ContractProtol: 0 is a purchase contract, 1 a supplementary
        /// agreement, any other value gives an empty name.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            if (!string.IsNullOrEmpty(this.ContractName))
                return this.ContractName;
            else
                if (this.contractProtol == 0)
                    return "采购合同";
                else
                    if (this.contractProtol == 1)
                        return "采购合同补充协议";
                    else
                        return "";
        }

        /// <summary>
        /// 进行数据的校验处理
        /// </summary>
        public override bool DoValidate()
        {
            // Collects every missing field first so the exception lists all of them at once; a
            // supplementary agreement (ContractProtol 1) also needs the main contract code.
            string missingFields = string.Empty;


            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) missingFields += "主合同编码,";
            }

            if (string.IsNullOrEmpty(this.Code)) missingFields += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) missingFields += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) missingFields += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) missingFields += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) missingFields += "乙方名称,";
            if (this.BizDate.IsEmpty)         //签约日期
                missingFields += "签约日期,";
            if (this.ContractMoney == null) missingFields += "合同金额,";
            // Example: with only Code empty and ContractMoney null, the message becomes
            // "合同编码,合同金额, 为必填项。", keeping the trailing comma before the suffix.
            if (!string.IsNullOrEmpty(missingFields))
            {
                missingFields += " 为必填项。";
                throw new Exception(missingFields);
            }
            return true;
        }



        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria carries the contract id as a string; that one value drives all three
            // lookups below.
            SingleCriteria<CGContractInfoBiz, string> criteriaInfo = criteria as SingleCriteria<CGContractInfoBiz, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "SELECT * FROM YWHT_CGPact WHERE FA_ID =@FA_ID";
            SqlCommand cmd = new SqlCommand(sql);
            // A null id is sent as DBNull, and an equality test against NULL matches no row, so
            // nothing is loaded.
            cmd.Parameters.Add("@FA_ID", System.Data.SqlDbType.VarChar).Value = (object)criteriaInfo.Value ?? DBNull.Value;
            // SafeDataReader turns NULL columns into empty strings, zeros and empty SmartDates, so
            // fetched fields are never null.
            Csla.Data.SafeDataReader sdr = new Csla.Data.SafeDataReader(db.ExecuteReader(cmd));
            // The header and extra terms are read from two tables; with no matching row the fields
            // keep their current values.
            while (sdr.Read())
            {
                this.Id = sdr.GetString("FA_ID");
                this.ContractName = sdr.GetString("FA_PactName");
                this.Code = sdr.GetString("FA_PactNo");
                this.BizDate = sdr.GetSmartDate("FA_EndorseDate");
                this.BeginDate = sdr.GetSmartDate("FA_StartDate");
                this.EndDate = sdr.GetSmartDate("FA_FinishDate");
                // A NULL amount arrives as 0, so a fetched contract always passes DoValidate's
                // null check on ContractMoney.
                this.ContractMoney = sdr.GetDecimal("FA_PactMoney");
                this.PreMoney = sdr.GetDecimal("FA_Imprest");
                this.JiaFangName = sdr.GetString("FA_JiaFangName");
                this.YiFangName = sdr.GetString("FA_SupplyUnit");
                this.YiFangID = sdr.GetString("FA_SupplyUnitID");
                this.YiFangCode = sdr.GetString("FA_SupplyCode");
                this.PayMode = sdr.GetString("FA_PayMode");
                this.Memo = sdr.GetString("FA_Remark");         //备注
                this.Attach = sdr.GetString("FA_Attach");                                                   //附件
                this.ContractType = sdr.GetString("FA_PactType");
                this.LinkId = sdr.GetString("FA_LinkID");
                this.PrjId = sdr.GetString("FA_PrjID");
                this.CompanyID = sdr.GetString("FA_CompanyID");
                this.ContractState = sdr.GetInt32("FA_PactState");
                this.ContractProtol = sdr.GetInt32("FA_ProtocolFlag");
                this.Con_MID = sdr.GetString("FA_MPactID");
                this.Con_MName = sdr.GetString("FA_MPactName");
                this.Con_MCode = sdr.GetString("FA_MPactNo");
                this.WarnFlag = sdr.GetInt32("FA_WarnFlag");
                this.WarnDate = sdr.GetInt32("FA_WarnDate");
                this.CommitDate = sdr.GetSmartDate("FA_CommitDate");

                this.SupplierType = sdr.GetInt32("FA_SupplyType");
            }
            // The first reader is closed before the second query is built, so only one reader is
            // open at a time.
            sdr.Close();
            sql = "SELECT * FROM YWHT_CGPactEx WHERE FA_ID =@FA_ID";
            cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@FA_ID", System.Data.SqlDbType.VarChar).Value = (object)criteriaInfo.Value ?? DBNull.Value;
            sdr = new Csla.Data.SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                this.ZhiBaoRate = sdr.GetDecimal("FA_BaoZhiMoneyScale");           //质保金比率
                this.InviteBidsMode = sdr.GetString("FA_ZhaoBiaoMode"); //招标方式 

                this.BalanceMode = sdr.GetString("FA_CountMode");

                this.YiFangLinkMan = sdr.GetString("FA_LinkMan");
                this.YiFangTel = sdr.GetString("FA_LinkPhone");
                this.YearFlag = sdr.GetInt32("FA_YearFlag");
                // Assigned to the field directly, unlike the other fetched values in this loop.
                this.matClass = sdr.GetString("FA_MatClass");
            }
            sdr.Close();

            // Material lines are loaded last, by the same contract id.
            this.MatInfoList = ConChildBizList<ConMatInfoList, ConMatInfo>.GetChildList(criteriaInfo.Value);
        }
        /// <summary>
        /// 保存信息至数据库
        /// </summary>
        protected override void SaveToDb()
        {
            // Without a commit action SaveToDb returns with nothing written and no supplier check
            // made.
            if (this.IsCommitAction)
            {

                int days;
                // Term in whole days between start and finish, 0 if either date is missing; e.g. 1
                // March to 31 March gives 30.
                if (EndDate == null || BeginDate == null)
                    days = 0;
                else
                    days = (int)(EndDate.Value - BeginDate.Value).Days;


                // A code no longer than the project code is treated as only a prefix and a full
                // contract code is generated, unless the code was entered by hand.
                if (!ManualCode && this.Code.Length <= this.PrjCode.Length)
                    this.Code = AutoCreateContractCode(this.Code);//生成合同

                // keys and vals are matched by position; adding a column means adding its value at
                // the same index in both arrays.
                string[] keys = new string[] {"FA_ID", "FA_PactName", "FA_PactNo", "FA_EndorseDate","FA_StartDate","FA_FinishDate",
                                              "FA_PrjTerm",
                                               "FA_PactMoney","FA_Imprest","FA_JiaFangName","FA_SupplyUnit","FA_SupplyUnitID","FA_PayMode","FA_Remark","FA_Attach",
                                               "FA_PactType","FA_LinkID","FA_PrjID","FA_CompanyID","FA_PactState","FA_ProtocolFlag","FA_MPactID","FA_MPactName",
                                               "FA_MPactNo", "FA_WarnFlag", "FA_WarnDate", 
                                               "FA_Flag","FA_FatherPactID","FA_CountMode","FA_SupplyCode",
                                               "FA_PrjName","FA_PrjCode","FA_CommitDate","FA_SupplyType"};
                // FA_Flag is always 0 and FA_FatherPactID null; FA_CommitDate is stamped with the
                // current time on each save, replacing the value the fetch read into CommitDate.
                object[] vals = new object[]{ Id, this.ContractName, this.Code, this.BizDate,this.BeginDate,this.EndDate,
                                              days,
                                              this.ContractMoney, this.PreMoney, this.JiaFangName,this.YiFangName,this.YiFangID, this.PayMode, this.Memo,    this.Attach,     
                                              this.ContractType, LinkId, this.prjId, this.CompanyID, this.ContractState, this.ContractProtol, this.Con_MID, 
                                              this.Con_MName, this.Con_MCode, this.WarnFlag, this.WarnDate,
                                              0,null,this.BalanceMode,this.YiFangCode
                                              ,this.prjName,this.prjCode,new SmartDate( DateTime.Now),this.SupplierType
                                              };


                // The supplier must exist before anything is written, so a missing supplier leaves
                // all three tables untouched.
                var supplierExists = false;
                if (SupplierSource == 0)
                    supplierExists = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "BINF_Supplier", "SI_ID", this.YiFangID);

                // Both tables are searched by SI_ID using YiFangID; for a SupplierSource of 0 or 1
                // only one of the two lookups runs.
                if (SupplierSource == 1)
                {
                    supplierExists = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "BINF_Prj_Supplier", "SI_ID", this.YiFangID);                
                }


                if (supplierExists == false)
                    throw new Exception("供应商信息不存在，不能插入数据！！");


                // Whether the header row exists decides update or insert for both the header and
                // the extra terms row.
                string sql = ""; bool isExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_CGPact", keys[0], (string)vals[0]);
                if (isExist)
                {
                    sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_CGPact", keys, keys[0], (string)vals[0]);
                }
                else
                    sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_CGPact", keys);
                // The same keys array gives the column names and parameter names, so vals must
                // stay in the same order.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, vals);

                keys = new string[] {"FA_ID", "FA_SupplyPlace", "FA_BaoZhiMoneyScale", "FA_ZhaoBiaoMode","FA_Area","FA_CountMode",
                                    "FA_LinkMan","FA_LinkPhone","FA_YearFlag","FA_FinishExplain","FA_MatClass"   };

                // FA_SupplyPlace, FA_Area and FA_FinishExplain are always passed as null on both
                // insert and update.
                vals = new object[] { this.Id,null, 
                    this.ZhiBaoRate,   //质保金比率
                    InviteBidsMode,  //招标方式
                    null,
                    this.BalanceMode
                   ,this.YiFangLinkMan
                    ,this.YiFangTel
                    ,this.YearFlag
                    ,null
                    ,this.matClass
                };

                // The decision reuses isExist from the header table rather than checking
                // YWHT_CGPactEx itself.
                if (isExist)
                    sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_CGPactEx", keys, keys[0], (string)vals[0]);
                else
                    sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_CGPactEx", keys);
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, vals);

                //物资信息
                Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                // Material lines are deleted and re-inserted in full, so lines removed from the
                // list disappear and each saved line needs a unique Id.
                sql = "DELETE YWHT_CGPactChild where FB_MID=@FB_MID";
                SqlCommand cmd = new SqlCommand(sql);
                cmd.Parameters.Add("@FB_MID", System.Data.SqlDbType.VarChar).Value = (object)this.Id ?? DBNull.Value;
                db.ExecuteNonQuery(cmd);

                // The delete above has already run by this point, so a null list leaves the
                // contract with no material lines.
                if (matInfoList != null)
                {
                    keys = new string[] {"FB_ID","FB_MID", "FB_MatID", "FB_MaterialCode", "FB_MaterialName", "FB_MatGuiGe", "FB_CaiZhi",
                    "FB_MatUnit","FB_MatPrice", "FB_MatNumber", "FB_MatFactNumber", "FB_MatJinE","FB_MatDate", "FB_MatMemo" ,"FB_MatMemoCode"};
                    foreach (ConMatInfo cbj in matInfoList)
                    {
                        // MatAmount fills both FB_MatNumber and FB_MatFactNumber, FB_MatMemoCode
                        // is always null, and each row is tied to this contract through FB_MID.
                        vals = new object[] { cbj.Id, this.Id, 
                        cbj.MatId,  cbj.MatCode, cbj.MatName, cbj.MatType, cbj.MatQuality,               
                        cbj.MatUnits,cbj.MatPrice, cbj.MatAmount, cbj.MatAmount, cbj.MatTotalPrice,cbj.EndDate, cbj.Memo,
                        null
                        };
                        // Each material line is a separate insert; two lines with the same Id both
                        // reach the database.
                        sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_CGPactChild", keys);
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, vals);
                    }
                }
            }
        }



        /// <summary>
        /// The three deletes run in one transaction scope, so they are all committed or none is.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        void DataPortal_Delete(SingleCriteria<CGContractInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // A null id becomes DBNull, which matches no rows, so the delete then removes nothing.
            object id = (object)criteria.Value ?? DBNull.Value;

            string sql = "DELETE YWHT_CGPact where FA_ID=@ID";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);

            sql = "DELETE YWHT_CGPactEx where FA_ID=@ID";
            cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);

            // Material lines are keyed by FB_MID, the parent contract id, not by their own FB_ID.
            sql = "DELETE YWHT_CGPactChild where FB_MID=@ID";
            cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
