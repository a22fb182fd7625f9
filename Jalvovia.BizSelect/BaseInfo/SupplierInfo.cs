/*
 * Defines supplier and class items that are each fetched by id. CustomSupplierInfo<T> adds
 * contact, licence, bank and address fields to a code item, and unlike the machine properties its
 * setters only store the value, with no PropertyHasChanged call. SupplierInfo, MatClassInfo and
 * MachineClassInfo each have a static method that wraps an id in a SingleCriteria and calls
 * DataPortal.Fetch, which runs the matching private DataPortal_Fetch. SupplierInfo and
 * MachineClassInfo read through Enterprise Library SQL commands and SafeDataReader, while
 * MatClassInfo queries a LINQ data context obtained from ContextManager.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Csla;
using Csla.Data;
using Jalvovia.Core;
namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class CustomSupplierInfo<T> : CustomCodeInfo<T> where T : CustomSupplierInfo<T>
    {
        #region Business Methods
        string _LinkMan;
        string _Tel;
        string _ServiceContent;
        string _PatentNo;
        string _Principal;
        string _Bank;
        string _BankAccount;
        string _Address;
        /// <summary>
        /// These setters store a value only when it differs from the current one and raise no
        /// change notification themselves.
        /// </summary>
        [PropertyBind("联系人", 80, true, 2)]
        public string LinkMan
        {
            get { return _LinkMan; }
            set
            {
                if (_LinkMan != value)
                    _LinkMan = value;
            }
        }
        [PropertyBind("联系电话", 90, true, 3)]
        public string Tel
        {
            get { return _Tel; }
            set
            {
                if (_Tel != value)
                    _Tel = value;
            }
        }
        [PropertyBind("提供服务", 120, true, 4)]
        public string ServiceContent
        {
            get { return _ServiceContent; }
            set
            {
                if (_ServiceContent != value)
                {
                    _ServiceContent = value;
                }
            }
        }
        [PropertyBind("营业执照", 120, true, 6)]
        public string PatentNo
        {
            get { return _PatentNo; }
            set
            {
                if (_PatentNo != value)
                {
                    _PatentNo = value;
                }
            }
        }
        [PropertyBind("法人代表", 80, true, 7)]
        public string Principal
        {
            get { return _Principal; }
            set
            {
                if (_Principal != value)
                {
                    _Principal = value;
                }
            }
        }
        [PropertyBind("开户行", 80, true, 8)]
        public string Bank
        {
            get { return _Bank; }
            set
            {
                if (_Bank != value)
                {
                    _Bank = value;
                }
            }
        }
        [PropertyBind("银行帐号", 80, true, 9)]
        public string BankAccount
        {
            get { return _BankAccount; }
            set
            {
                if (_BankAccount != value)
                {
                    _BankAccount = value;
                }
            }
        }
        [PropertyBind("地址", 120, true, 10)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (_Address != value)
                {
                    _Address = value;
                }
            }
        }
        #endregion

    }
    [Serializable]
    public class SupplierInfo : CustomSupplierInfo<SupplierInfo>
    {
        /// <summary>
        /// Private, so outside code creates suppliers through the eleven-argument constructor or
        /// through GetSupplierInfo.
        /// </summary>
        private SupplierInfo() { }
        /// <summary>
        /// Every value goes through its setter, and Id, Code and Name go to the inherited
        /// properties.
        /// </summary>
        public SupplierInfo(string Id, string Code, string Name, string LinkMan, string Tel,
                           string ServiceContent, string PatentNo,
                           string Principal, string Bank,
                           string BankAccount, string Address)
        {
            this.Id = Id;
            this.Code = Code;
            this.Name = Name;
            this.LinkMan = LinkMan;
            this.Tel = Tel;
            this.ServiceContent = ServiceContent;
            this.PatentNo = PatentNo;
            this.Principal = Principal;
            this.Bank = Bank;
            this.BankAccount = BankAccount;
            this.Address = Address;
        }
        #region DataPortal Fetch,Update

        public static SupplierInfo GetSupplierInfo(string id)
        {
            return DataPortal.Fetch<SupplierInfo>(new SingleCriteria<SupplierInfo, string>(id));
        }

        /// <summary>
        /// A null id is sent as an empty string. Because the query uses SELECT *, every column name
        /// read below must exist in BINF_Supplier. With no matching row the fields stay null; with
        /// several rows, the last one wins.
        /// </summary>
        private  void DataPortal_Fetch(SingleCriteria<SupplierInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = @"SELECT * FROM BINF_Supplier WHERE SI_ID=@Id";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value ?? "";
            // SafeDataReader gives empty strings for NULL columns, so a fetched supplier has empty
            // strings rather than nulls in blank fields.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                this.Id = reader.GetString("SI_ID");
                this.Code = reader.GetString("SI_Code");
                this.Name = reader.GetString("SI_Name");
                this.LinkMan = reader.GetString("SI_LinkMan");
                this.Tel = reader.GetString("SI_Tel");
                this.ServiceContent = reader.GetString("SI_Service");
                this.PatentNo = reader.GetString("SI_BssID");
                this.Principal = reader.GetString("SI_Represent");
                this.Bank = reader.GetString("SI_Bank");
                this.BankAccount = reader.GetString("SI_Account");
                this.Address = reader.GetString("SI_Addr");
            }
            reader.Close();
        }

        #endregion 
    }
    [Serializable]
    public class MatClassInfo : CustomTreeInfo<MatClassInfo>
    {
        /// <summary>
        /// Private, so instances come from the six-argument constructor or from NewMatClassInfo.
        /// </summary>
        private MatClassInfo()
        { }

        public MatClassInfo(string id, string code, string name, string wbs, string pwbs, string memo)
        {
            this.Id = id;
            this.Name = name;
            this.Code = code;
            this.Wbs = wbs;
            this.Pwbs = pwbs;
            this.Memo = memo;
        }

        /// <summary>
        /// This loads an existing class from the database by id rather than creating a blank one.
        /// </summary>
        public static MatClassInfo NewMatClassInfo(string id)
        {
            return DataPortal.Fetch<MatClassInfo>(new SingleCriteria<MatClassInfo, string>(id));
        }

        private void DataPortal_Fetch(SingleCriteria<MatClassInfo, string> criteria)
        {
            // The ContextManager is keyed on the "Jalvovia" connection name and is disposed when
            // the using block ends.
            using (ContextManager<DataBaseInfoDataContext> dbContextManager = ContextManager<DataBaseInfoDataContext>.GetManager("Jalvovia"))
            {
                // Single throws when no row or more than one row has this id, so an unknown id
                // makes the fetch fail instead of returning an empty item.
                var r = (from p in dbContextManager.DataContext.MatClassInfoData where p.Id == criteria.Value select p).Single <MatClassInfoData>();                                                                                                         

                this.Id = r.Id;
                this.Code = r.Code;
                this.Name = r.Name;   
                this.Wbs=r.Wbs;
                this.Pwbs =r.Pwbs;
                this.Memo = r.Memo;

                
            }
        }
    }
    [Serializable]
    public class MachineClassInfo : CustomTreeInfo<MachineClassInfo>
    { 
        /// <summary>
        /// Public parameterless constructor, which MachineClassInfos uses to create items before
        /// filling them from its query.
        /// </summary>
        public MachineClassInfo()
        {

        }
        public MachineClassInfo(string id, string code, string name, string wbs, string pwbs, string memo)
        {
            this.Id = id;
            this.Name = name;
            this.Code = code;
            this.Wbs = wbs;
            this.Pwbs = pwbs;
            this.Memo = memo;
        }
         /// <summary>
         /// Flag and JM are plain fields with no change notification. They are filled from MC_Flag
         /// and MC_JM by the fetch below and by MachineClassInfos.
         /// </summary>
         string Flag_;
        public string Flag
        {
            get { return Flag_; }
            set { Flag_ = value; }
        }
        string JM_;
        public string JM
        {
            get { return JM_; }
            set { JM_ = value; }
        }
        /// <summary>
        /// This loads an existing class from binf_matclass by id, despite the "New" prefix.
        /// </summary>
        public static MachineClassInfo NewMachineClassInfo(string id)
        {
            return DataPortal.Fetch<MachineClassInfo>(new SingleCriteria<MachineClassInfo, string>(id));
        }
        /// <summary>
        /// Fills all eight selected columns, including Flag and JM. With no matching row the item
        /// keeps its constructed values.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<MachineClassInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // Selects from binf_matclass under the alias "a", which "a.MC_ID" and the other
            // prefixed columns resolve against.
            string sp = @"select a.MC_ID As Id,a.MC_Code as Code ,a.MC_Name as Name,a.MC_PWBS as Pwbs,a.MC_WBS as Wbs ,MC_JM as JM,MC_Flag as Flag,Mc_Memo as Memo   from binf_matclass a  where  MC_Id=@Id   ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;


            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // If several rows share the id, the last row read wins.
            while (reader.Read())
            {
                this.Id = reader.GetString("ID");
                this.Code = reader.GetString("Code");
                this.Name = reader.GetString("Name");
                this.Wbs = reader.GetString("Wbs");
                this.Pwbs = reader.GetString("Pwbs");
                this.Memo = reader.GetString("Memo");
                this.Flag = reader.GetString("Flag");
                this.JM = reader.GetString("JM");
            }
            reader.Close();
        }
    }

    
}
