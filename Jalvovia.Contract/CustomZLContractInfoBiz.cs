/*
 * Generic CSLA business object for a lease contract. It adds lease fields, a required-field check
 * and storage across three tables: the main row in YWHT_ZLPact, an extension row in YWHT_ZLPactEx,
 * and machine rows in YWHT_ZLPactChild linked by FB_MID. DataPortal_Fetch reads the first two
 * tables by FA_ID and then loads the machine list for the same id. SaveToDb does nothing unless
 * IsCommitAction is set. When it is set, it deletes the stored rows for the id, checks the
 * supplier, and writes the main, extension and machine rows in that order. The Id set by fetch or
 * by the caller is the key that ties all three tables together.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Contract.MELROLIX;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 租赁合同的泛型基类
    /// </summary>
    [Serializable]
    public class CustomZLContractInfoBiz<T> : ContractInfoBiz<T>
        where T : CustomZLContractInfoBiz<T>
    {
        #region 租赁申请，临时记录

        /// <summary>
        /// Backing list for the machine rows; SaveToDb writes one YWHT_ZLPactChild row per item and
        /// skips the machine step when this field is still null.
        /// </summary>
        private ConMachInfoList zlMachInfoList;
        /// <summary>
        /// 机械集合
        /// </summary>
        public ConMachInfoList ZlMachInfoList
        {
            get
            {
                // The true flag makes a denied read raise an error rather than return false; every
                // property below follows the same pattern.
                CanReadProperty("ZlMachInfoList", true);
                // A read never returns null, so a contract with no machine rows hands out an empty
                // list that later saves as zero child rows.
                if (zlMachInfoList == null)
                    zlMachInfoList = new ConMachInfoList();
                // BindEvent runs on every read, not only when the list is first created, so a list
                // assigned through the setter is hooked up at its next read.
                BindEvent(zlMachInfoList);
                return zlMachInfoList;
            }
            set
            {
                CanWriteProperty("ZlMachInfoList", true);
                // Compares list references, so assigning the same list instance again marks
                // nothing dirty.
                if (value != zlMachInfoList)
                {
                    zlMachInfoList = value;
                    PropertyHasChanged("ZlMachInfoList");
                }
            }
        }

        private string activityCode;
        /// <summary>
        /// 项目活动编码
        /// </summary>
        public string ActivityCode
        {
            get
            {
                CanReadProperty("ActivityCode", true);
                return activityCode;
            }
            set
            {
                CanWriteProperty("ActivityCode", true);
                // PropertyHasChanged fires only on a real change, so setting an equal value keeps
                // the object's dirty state as it was; the string and decimal properties below work
                // the same way.
                if (activityCode != value)
                {
                    activityCode = value;
                    PropertyHasChanged("ActivityCode");
                }
            }
        }
        private string activityID;
        /// <summary>
        /// 清包合同对应的企业活动ID。
        /// </summary>
        public string ActivityID
        {
            get
            {
                CanReadProperty("ActivityID", true);
                return activityID;
            }
            set
            {
                CanWriteProperty("ActivityID", true);
                if (activityID != value)
                {
                    activityID = value;
                    PropertyHasChanged("ActivityID");
                }
            }
        }

        private string activityName;
        /// <summary>
        /// 项目活动名称
        /// </summary>
        public string ActivityName
        {
            get
            {
                CanReadProperty("ActivityName", true);
                return activityName;
            }
            set
            {
                CanWriteProperty("ActivityName", true);
                if (activityName != value)
                {
                    activityName = value;
                    PropertyHasChanged("ActivityName");
                }
            }
        }

        private string address;
        /// <summary>
        /// 施工区域
        /// </summary>
        public string Address
        {
            get
            {
                CanReadProperty("Address", true);
                return address;
            }
            set
            {
                CanWriteProperty("Address", true);
                if (address != value)
                {
                    address = value;
                    PropertyHasChanged("Address");
                }
            }
        }
        
        private string jobContent;
        /// <summary>
        /// 施工内容
        /// </summary>
        public string JobContent
        {
            get
            {
                CanReadProperty("JobContent", true);
                return jobContent;
            }
            set
            {
                CanWriteProperty("JobContent", true);
                if (jobContent != value)
                {
                    jobContent = value;
                    PropertyHasChanged("JobContent");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an unset rate stays null rather than zero.
        /// </summary>
        private Nullable<decimal> payRate1;
        /// <summary>
        /// 完成施工内容的百分比
        /// </summary>
        public Nullable<decimal> PayRate1
        {
            get
            {
                CanReadProperty("PayRate1", true);
                return payRate1;
            }
            set
            {
                CanWriteProperty("PayRate1", true);
                if (payRate1 != value)
                {
                    payRate1 = value;
                    PropertyHasChanged("PayRate1");
                }
            }
        }
        
        private Nullable<decimal> payRate2;
        /// <summary>
        /// 劳务费用百分比
        /// </summary>
        public Nullable<decimal> PayRate2
        {
            get
            {
                CanReadProperty("PayRate2", true);
                return payRate2;
            }
            set
            {
                CanWriteProperty("PayRate2", true);
                if (payRate2 != value)
                {
                    payRate2 = value;
                    PropertyHasChanged("PayRate2");
                }
            }
        }

        private Nullable<decimal> payRate3;
        /// <summary>
        /// 管理费用百分比
        /// </summary>
        public Nullable<decimal> PayRate3
        {
            get
            {
                CanReadProperty("PayRate3", true);
                return payRate3;
            }
            set
            {
                CanWriteProperty("PayRate3", true);
                if (payRate3 != value)
                {
                    payRate3 = value;
                    PropertyHasChanged("PayRate3");
                }
            }
        }
        
        private string prjManager;
        /// <summary>
        /// 项目经理
        /// </summary>
        public string PrjManager
        {
            get
            {
                CanReadProperty("PrjManager", true);
                return prjManager;
            }
            set
            {
                CanWriteProperty("PrjManager", true);
                if (prjManager != value)
                {
                    prjManager = value;
                    PropertyHasChanged("PrjManager");
                }
            }
        }
        
        private string quality;
        /// <summary>
        /// 安全质量要求
        /// </summary>
        public string Quality
        {
            get
            {
                CanReadProperty("Quality", true);
                return quality;
            }
            set
            {
                CanWriteProperty("Quality", true);
                if (quality != value)
                {
                    quality = value;
                    PropertyHasChanged("Quality");
                }
            }
        }

        /// <summary>
        /// 租赁形式，与下面的ZLMode字段一致
        /// </summary>
        private string zLMode = "外部承租";

        /// <summary>
        /// 租赁形式
        /// </summary>
        public string ZLMode
        {
            get
            {
                CanReadProperty("ZLMode", true);
                return zLMode;
            }
            set
            {
                // Unlike the other setters, the write permission is checked only when the value
                // differs, so assigning the current value never raises. The default "外部承租" stays
                // until fetch or a caller replaces it.
                if (zLMode != value)
                {
                    CanWriteProperty("ZLMode", true);
                    zLMode = value;
                    PropertyHasChanged("ZLMode");
                }
            }
        }

        private string zlCountMode;
        /// <summary>
        /// 结算方式
        /// </summary>
        public string ZlCountMode
        {
            get
            {
                CanReadProperty("ZlCountMode", true);
                return zlCountMode;
            }
            set
            {
                CanWriteProperty("ZlCountMode", true);
                if (zlCountMode != value)
                {
                    zlCountMode = value;
                    PropertyHasChanged("ZlCountMode");
                }
            }
        }
        #endregion

        /// <summary>
        /// 供应商来源：临时处理方案，0表示下属企业，申请使用/申请租赁；1表示项目部下属企业
        /// </summary>
        private int _SupplierSource = 0;
        /// <summary>
        /// Selects which supplier table SaveToDb checks YiFangID against: 0 checks BINF_Supplier
        /// and 1 checks BINF_Prj_Supplier. It has no permission check and raises no change notice.
        /// </summary>
        public int SupplierSource
        {
            get { return _SupplierSource; }
            set { _SupplierSource = value; }
        }

        /// <summary>
        /// Collects the label of every missing required field into one comma-separated string and
        /// throws once, so the caller sees all gaps together. For example, a missing code and
        /// amount give "合同编码,合同金额, 为必填项。". When nothing is missing it returns true; it never
        /// returns false.
        /// </summary>
        public override bool DoValidate()
        {
            string result = string.Empty;
            // The main-contract code is required only for a supplementary agreement
            // (ContractProtol 1); for ContractProtol 0 it may stay empty.
            if (this.ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) result += "主合同编码,";
            }

            if (string.IsNullOrEmpty(this.Code)) result += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) result += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) result += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) result += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) result += "乙方名称,";
            // BizDate is a smart date, so its emptiness is tested with IsEmpty rather than against
            // null.
            if (this.BizDate.IsEmpty) result += "签约日期,";
            if (this.ContractMoney == null) result += "合同金额,";

            if (!string.IsNullOrEmpty(result))
            {
                result += " 为必填项。";
                throw new Exception(result);
            }
            return true;
        }

        /// <summary>
        /// Loads the object by id from the main table, then the extension table, then the machine
        /// child list. A missing row leaves the related properties at their current values rather
        /// than failing.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria must be a SingleCriteria over ZLContractInfoBiz keyed by string; any
            // other type makes sc null, and the first sc.Value access then throws.
            SingleCriteria<ZLContractInfoBiz, string> sc = criteria as SingleCriteria<ZLContractInfoBiz, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database d = DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "SELECT * FROM YWHT_ZLPact WHERE FA_ID = @FA_ID";
            DbCommand cmd = d.GetSqlStringCommand(sql);
            d.AddInParameter(cmd, "@FA_ID", DbType.String, sc.Value);
            // SafeDataReader turns database nulls into defaults such as empty strings and zero, so
            // nullable columns never reach the setters as DBNull.
            SafeDataReader sdr = new SafeDataReader(d.ExecuteReader(cmd));

            // Each matching row overwrites every property, so if several rows share the FA_ID the
            // last one read wins.
            while (sdr.Read())
            {
                this.Id = sdr.GetString("FA_ID");
                this.ContractName = sdr.GetString("FA_PactName");
                this.Code = sdr.GetString("FA_PactNo");
                this.BizDate = sdr.GetSmartDate("FA_EndorseDate");
                this.BeginDate = sdr.GetSmartDate("FA_StartDate");
                this.EndDate = sdr.GetSmartDate("FA_FinishDate");
                this.ContractMoney = sdr.GetDecimal("FA_PactMoney");
                this.PreMoney = sdr.GetDecimal("FA_Imprest");
                this.JiaFangName = sdr.GetString("FA_JiaFangName");
                this.YiFangName = sdr.GetString("FA_SupplyUnit");
                this.YiFangID = sdr.GetString("FA_SupplyUnitID");
                this.YiFangLinkMan = sdr.GetString("FA_SupplyUnitLinkMan");
                this.YiFangTel = sdr.GetString("FA_SupplyUnitTel");
                this.PayMode = sdr.GetString("FA_PayMode");
                this.Memo = sdr.GetString("FA_Remark");
                this.ContractType = sdr.GetString("FA_PactType");
                this.LinkId = sdr.GetString("FA_LinkID");
                this.PrjId = sdr.GetString("FA_PrjID");
                this.CompanyID = sdr.GetString("FA_CompanyID");
                this.ContractState = sdr.GetInt32("FA_PactState");
                this.ContractProtol = sdr.GetInt32("FA_ProtocolFlag");
                this.Con_MID = sdr.GetString("FA_MPactID");
                this.Con_MName = sdr.GetString("FA_MPactName");
                this.Con_MCode = sdr.GetString("FA_MPactNo");
                this.WarnFlag= sdr.GetInt32("FA_WarnFlag");
                this.WarnDate= sdr.GetInt32("FA_WarnDate");
                // Closes the first reader before the second query reuses the sdr variable.
                this.CommitDate = sdr.GetSmartDate("FA_CommitDate");
            }
            sdr.Close();

            // The extension table holds the three settlement and lease-mode values; a contract
            // with no extension row keeps the ZLMode default.
            sql = "SELECT * FROM YWHT_ZLPactEx WHERE FA_ID = @FA_ID";
            cmd = d.GetSqlStringCommand(sql);
            d.AddInParameter(cmd, "@FA_ID", DbType.String, sc.Value);
            sdr = new SafeDataReader(d.ExecuteReader(cmd));
            while (sdr.Read())
            {
                this.BalanceMode = sdr.GetString("FA_CountMode");
                this.ZLMode = sdr.GetString("FA_TenancyMode");
                this.ZlCountMode = sdr.GetString("FA_ZLCountMode");
            }
            sdr.Close();

            // Assigned through the property setter, so the fetched list replaces any earlier list
            // and raises a change notice.
            this.ZlMachInfoList = ConChildBizList<ConMachInfoList, ConMachInfo>.GetChildList(sc.Value);
        }

        /// <summary>
        /// Writes the whole contract again on commit: first it clears the stored rows, then it
        /// inserts or updates the main, extension and child rows. A save without IsCommitAction
        /// writes nothing.
        /// </summary>
        protected override void SaveToDb()
        {
            if (this.IsCommitAction)
            {
                // Removes the stored main, extension and machine rows for this id first, so
                // machine items taken out of the list do not linger in the child table.
                DataPortal_Delete(new SingleCriteria<ZLContractInfoBiz, string>(this.Id));
                int days = 0;
                // The term is the whole number of days from BeginDate to EndDate. An end date 30
                // days after the start gives 30, and it stays 0 when either date is missing.
                if (this.EndDate != null && this.BeginDate != null) days = (EndDate.Value - BeginDate.Value).Days;

                // A code no longer than the project code is treated as holding only the prefix, so
                // it is replaced by AutoCreateContractCode's result. For example, with PrjCode
                // "P01", a code of "P01" is regenerated while "P01-007" is kept. A manual code is
                // never replaced.
                if (!this.ManualCode && this.Code.Length <= this.PrjCode.Length)
                    this.Code = this.AutoCreateContractCode(this.Code);
                /*
                 * 执行插入
                 * */
                string[] insertfield = new string[] { 
                          "FA_ID", "FA_PactName","FA_PactNo", "FA_EndorseDate", "FA_StartDate", "FA_FinishDate", "FA_PrjTerm",
                          "FA_PactMoney","FA_Imprest","FA_JiaFangName","FA_SupplyUnit","FA_SupplyUnitID","FA_SupplyUnitLinkMan",
                          "FA_SupplyUnitTel","FA_PayMode","FA_Remark","FA_Attach","FA_PactType","FA_LinkID","FA_PrjID","FA_CompanyID",
                          "FA_PactState", "FA_ProtocolFlag", "FA_MPactID","FA_MPactName","FA_MPactNo","FA_WarnFlag","FA_WarnDate",
                          "FA_FatherPactID","FA_CommitDate"
                };

                // Values are matched to insertfield by position, so both arrays must keep the same
                // order and length. FA_FatherPactID is written as null and FA_CommitDate as the
                // current time.
                object[] insertparam = new object[] {
                          this.Id, this.ContractName, this.Code, this.BizDate, this.BeginDate, this.EndDate, days,
                          this.ContractMoney, this.PreMoney, this.JiaFangName, this.YiFangName, this.YiFangID, this.YiFangLinkMan,
                          this.YiFangTel, this.PayMode, this.Memo, this.Attach, this.ContractType, this.LinkId, this.PrjId, this.CompanyID,
                          this.ContractState, this.ContractProtol, this.Con_MID, this.Con_MName, this.Con_MCode, this.WarnFlag, this.WarnDate,
                          null, new SmartDate(DateTime.Now)
                };
                bool isSupExist = false;
                // Any SupplierSource other than 0 or 1 leaves isSupExist false, so the save stops
                // at the check below.
                if (SupplierSource == 0) isSupExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "BINF_Supplier", "SI_ID", this.YiFangID);
                if (SupplierSource == 1)
                {
                    isSupExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "BINF_Prj_Supplier", "SI_ID", this.YiFangID);
                }
                // Throws after the delete above has run, so a failed supplier check leaves this
                // id's stored rows removed.
                if(!isSupExist)throw new Exception("供应商信息不存在，不能插入数据！！");
                string sql = "";
                // One existence check on the main table decides between update and insert for all
                // three tables, which assumes the extension and child rows exist exactly when the
                // main row does.
                bool IsExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_ZLPact", insertfield[0], (string)insertparam[0]);
                if (IsExist)
                {
                    sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_ZLPact", insertfield, insertfield[0], (string)insertparam[0]);
                }
                else
                    sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_ZLPact", insertfield);

                // The field names double as parameter names, and insertparam supplies their values
                // in the same order.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, insertfield, insertparam);

                insertfield = new string[] { 
                                "FA_ID","FA_SupplyPlace","FA_ZhaoBiaoMode","FA_Area","FA_CountMode","FA_TenancyMode","FA_ZLCountMode"
                            };
                // FA_SupplyPlace, FA_ZhaoBiaoMode and FA_Area are always written as null here.
                insertparam = new object[] {
                                this.Id,null,null,null,this.BalanceMode,this.ZLMode,this.zlCountMode
                            };
                if (IsExist)
                {
                    sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_ZLPactEx", insertfield, insertfield[0], (string)insertparam[0]);
                }
                else
                    sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_ZLPactEx", insertfield);

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, insertfield, insertparam);

                if (this.zlMachInfoList != null)
                {
                    // FB_MID ties each machine row to the contract id. MachPrice fills
                    // FB_DayTenancyFee, MachTotalPrice fills FB_MonthTenancyFee, and
                    // FB_MatMemoCode is written as null.
                    insertfield = new string[]
                       {"FB_ID", "FB_MID", "FB_MatID","FB_MachineName", "FB_MachineNo","FB_Type","FB_Unit","FB_Number",
                        "FB_DayTenancyFee","FB_MonthTenancyFee","FB_InFactoryDate","FB_OutFactoryDate","FB_Memo","FB_MatMemoCode"
                       };

                    // In the insert case one SQL string serves every item; in the update case the
                    // SQL is rebuilt per item because it is keyed by that item's own FB_ID.
                    if (!IsExist)
                        sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_ZLPactChild", insertfield);
                    foreach (ConMachInfo item in zlMachInfoList)
                    {
                        insertparam = new object[] 
                        {
                            item.Id,this.Id,item.MachId,item.MachName,
                            item.MachCode,item.MachType,item.MachUnits,item.MachAmount,item.MachPrice,item.MachTotalPrice,
                            item.StartDate,item.EndDate,item.Memo,null
                        };

                        if (IsExist)
                        {
                            sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_ZLPactChild", insertfield, insertfield[0], (string)insertparam[0]);
                        }

                        // Runs once per machine item, so an empty list writes no child rows.
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, insertfield, insertparam);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the main, extension and machine rows for one contract id; the transaction
        /// attribute asks the CSLA data portal to run the three statements as one unit.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<ZLContractInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database d = DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "DELETE YWHT_ZLPact where FA_ID=@ID";
            DbCommand cmd = d.GetSqlStringCommand(sql);
            d.AddInParameter(cmd, "@ID", DbType.String, criteria.Value);
            d.ExecuteNonQuery(cmd);

            sql = "DELETE YWHT_ZLPactEx where FA_ID=@ID";
            cmd = d.GetSqlStringCommand(sql);
            d.AddInParameter(cmd, "@ID", DbType.String, criteria.Value);
            d.ExecuteNonQuery(cmd);

            // Child rows are keyed by the parent id in FB_MID, not by their own FB_ID, so this
            // removes every machine row of the contract.
            sql = "DELETE YWHT_ZLPactChild where FB_MID=@ID";
            cmd = d.GetSqlStringCommand(sql);
            d.AddInParameter(cmd, "@ID", DbType.String, criteria.Value);
            d.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// A stored contract name wins. Otherwise the fallback name comes from contractProtol: 0
        /// for a lease contract, 1 for a supplementary agreement, and an empty string for any other
        /// value.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            if (!string.IsNullOrEmpty(this.ContractName)) return this.ContractName;
            else
            {
                if (this.contractProtol == 0) return "租赁合同";
                else if (this.contractProtol == 1) return "租赁合同补充协议";
                else return "";
            }
        }
    }
}
