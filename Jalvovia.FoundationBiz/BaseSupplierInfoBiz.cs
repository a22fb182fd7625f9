/*
 * Holds one supplier row as an editable CSLA object shared by the concrete supplier classes, which
 * choose the table through TableName and the owning-unit column through OrgColumn. Load copies a
 * reader row into the properties, and AddParameters turns the properties back into command
 * parameters. Both use the same column names as Columns, so the three lists must change together.
 * Every setter records a change only when the new value differs from the held one. OrgColumn is
 * read in all three places, so overriding it alone moves the owner column for the column list, for
 * reads and for writes.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 供货商的共同部分：工程的与公司库的只是表及所属单位列不同
    /// </summary>
    [Serializable()]
    public abstract class BaseSupplierInfoBiz<T> : TableInstanceBiz<T> where T : BaseSupplierInfoBiz<T>
    {
        /// <summary>
        /// 供货商表，默认为工程的供货商表
        /// </summary>
        protected override string TableName
        {
            // Subclasses override this to use another supplier table; the list fetch in
            // BaseSupplierInfoListBiz queries BINF_Prj_Supplier by literal name and does not read
            // this property.
            get { return "BINF_Prj_Supplier"; }
        }

        /// <summary>
        /// 所属工程(单位)列
        /// </summary>
        protected virtual string OrgColumn
        {
            // Read by Columns, Load and AddParameters: the name returned here is both the reader
            // column that fills PrjId and the parameter name that carries PrjId back out.
            get { return "SI_PrjID"; }
        }

        protected override string[] Columns
        {
            // Thirty names in a fixed order: id, code, memo, the owner column, the owner name,
            // then the supplier fields. AddParameters adds parameters with exactly these names in
            // the same order, and Load reads the same names. A new column needs an entry in all
            // three places. A new array is built on every get.
            get { return new string[] { "SI_ID", "SI_Code", "SI_Memo", OrgColumn, "SI_ORGName", "SI_Name", "SI_JC", "SI_JM", "SI_Type", "SI_LinkMan", "SI_Tel", "SI_Represent", "SI_BssID", "SI_BussID", "SI_Bank", "SI_Account", "SI_Addr", "SI_Fax", "SI_Mail", "SI_DocID", "SI_TC", "SI_EC", "SI_3C", "SI_Service", "SI_Quality", "SI_MatClass", "SI_RegMoney", "SI_isShare", "SI_Year", "SI_HeGe" }; }
        }

        /// <summary>
        /// Defaults are empty strings, zero and false rather than null, so a newly created supplier
        /// exposes no null values; Load overwrites every one of them.
        /// </summary>
        private string _Name = "";
        private string _JC = "";
        private string _JM = "";
        private int _Type = 0;
        private string _LinkMan = "";
        private string _Telephone = "";
        private string _Represent = "";
        private string _BssID = "";
        private string _BussID = "";
        private string _Bank = "";
        private string _Account = "";
        private string _Address = "";
        private string _Fax = "";
        private string _Mail = "";
        private string _DocID = "";
        private string _TC = "";
        private string _EC = "";
        private string _CCC = "";
        private string _Service = "";
        private string _Quality = "";
        private string _SupplyMatClass = "";
        private decimal _RegMoney = 0;
        private bool _IsShare = false;
        private string _Year = "";
        private bool _IsHeGe = false;

        /// <summary>
        /// Every setter below follows one pattern: assigning the value already held does nothing;
        /// otherwise the field changes and PropertyHasChanged reports the property by name, so only
        /// real edits mark the object changed and notify bound controls.
        /// </summary>
        [PropertyBind("供货商名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// JC, Type, BssID and the other properties without PropertyBind are loaded and saved
        /// exactly like the bound ones; the only difference is the missing attribute.
        /// </summary>
        public string JC
        {
            get { return _JC; }
            set
            {
                if (_JC != value)
                {
                    _JC = value;
                    PropertyHasChanged("JC");
                }
            }
        }

        [PropertyBind("简码", 60, true, 2)]
        public string JM
        {
            get { return _JM; }
            set
            {
                if (_JM != value)
                {
                    _JM = value;
                    PropertyHasChanged("JM");
                }
            }
        }

        public int Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    PropertyHasChanged("Type");
                }
            }
        }

        [PropertyBind("联系人", 80, true, 3)]
        public string LinkMan
        {
            get { return _LinkMan; }
            set
            {
                if (_LinkMan != value)
                {
                    _LinkMan = value;
                    PropertyHasChanged("LinkMan");
                }
            }
        }

        [PropertyBind("联系电话", 90, true, 4)]
        public string Telephone
        {
            get { return _Telephone; }
            set
            {
                if (_Telephone != value)
                {
                    _Telephone = value;
                    PropertyHasChanged("Telephone");
                }
            }
        }

        [PropertyBind("法人代表", 80, true, 5)]
        public string Represent
        {
            get { return _Represent; }
            set
            {
                if (_Represent != value)
                {
                    _Represent = value;
                    PropertyHasChanged("Represent");
                }
            }
        }

        public string BssID
        {
            get { return _BssID; }
            set
            {
                if (_BssID != value)
                {
                    _BssID = value;
                    PropertyHasChanged("BssID");
                }
            }
        }

        /// <summary>
        /// BussID and BssID are separate string properties stored in SI_BussID and SI_BssID.
        /// Swapping them in Load or AddParameters would move data between columns without any
        /// error.
        /// </summary>
        [PropertyBind("营业执照", 120, true, 6)]
        public string BussID
        {
            get { return _BussID; }
            set
            {
                if (_BussID != value)
                {
                    _BussID = value;
                    PropertyHasChanged("BussID");
                }
            }
        }

        [PropertyBind("开户行", 100, true, 8)]
        public string Bank
        {
            get { return _Bank; }
            set
            {
                if (_Bank != value)
                {
                    _Bank = value;
                    PropertyHasChanged("Bank");
                }
            }
        }

        [PropertyBind("银行帐号", 100, true, 9)]
        public string Account
        {
            get { return _Account; }
            set
            {
                if (_Account != value)
                {
                    _Account = value;
                    PropertyHasChanged("Account");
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
                    PropertyHasChanged("Address");
                }
            }
        }

        public string Fax
        {
            get { return _Fax; }
            set
            {
                if (_Fax != value)
                {
                    _Fax = value;
                    PropertyHasChanged("Fax");
                }
            }
        }

        public string Mail
        {
            get { return _Mail; }
            set
            {
                if (_Mail != value)
                {
                    _Mail = value;
                    PropertyHasChanged("Mail");
                }
            }
        }

        public string DocID
        {
            get { return _DocID; }
            set
            {
                if (_DocID != value)
                {
                    _DocID = value;
                    PropertyHasChanged("DocID");
                }
            }
        }

        public string TC
        {
            get { return _TC; }
            set
            {
                if (_TC != value)
                {
                    _TC = value;
                    PropertyHasChanged("TC");
                }
            }
        }

        public string EC
        {
            get { return _EC; }
            set
            {
                if (_EC != value)
                {
                    _EC = value;
                    PropertyHasChanged("EC");
                }
            }
        }

        public string CCC
        {
            get { return _CCC; }
            set
            {
                if (_CCC != value)
                {
                    _CCC = value;
                    PropertyHasChanged("CCC");
                }
            }
        }

        /// <summary>
        /// Its PropertyBind order value 7 falls between BussID (6) and Bank (8), although the
        /// property is declared further down the class.
        /// </summary>
        [PropertyBind("提供服务", 120, true, 7)]
        public string Service
        {
            get { return _Service; }
            set
            {
                if (_Service != value)
                {
                    _Service = value;
                    PropertyHasChanged("Service");
                }
            }
        }

        public string Quality
        {
            get { return _Quality; }
            set
            {
                if (_Quality != value)
                {
                    _Quality = value;
                    PropertyHasChanged("Quality");
                }
            }
        }

        public string SupplyMatClass
        {
            get { return _SupplyMatClass; }
            set
            {
                if (_SupplyMatClass != value)
                {
                    _SupplyMatClass = value;
                    PropertyHasChanged("SupplyMatClass");
                }
            }
        }

        /// <summary>
        /// Kept as decimal from end to end: it is read with GetDecimal and written as
        /// DbType.Decimal.
        /// </summary>
        public decimal RegMoney
        {
            get { return _RegMoney; }
            set
            {
                if (_RegMoney != value)
                {
                    _RegMoney = value;
                    PropertyHasChanged("RegMoney");
                }
            }
        }

        /// <summary>
        /// Stored as an integer in SI_isShare; Load and AddParameters convert between the integer
        /// and the bool.
        /// </summary>
        public bool IsShare
        {
            get { return _IsShare; }
            set
            {
                if (_IsShare != value)
                {
                    _IsShare = value;
                    PropertyHasChanged("IsShare");
                }
            }
        }

        [PropertyBind("年度", 60, true, 11)]
        public string Year
        {
            get { return _Year; }
            set
            {
                if (_Year != value)
                {
                    _Year = value;
                    PropertyHasChanged("Year");
                }
            }
        }

        [PropertyBind("合格", 50, true, 12)]
        public bool IsHeGe
        {
            get { return _IsHeGe; }
            set
            {
                if (_IsHeGe != value)
                {
                    _IsHeGe = value;
                    PropertyHasChanged("IsHeGe");
                }
            }
        }

        /// <summary>
        /// 删除指定的供货商
        /// </summary>
        public void DeleteItem(string id)
        {
            // Deletes by the given id through the data portal, which routes the SingleCriteria to
            // T's delete handler. The current object's own Id and fields are not used, so it can
            // remove any supplier, and this instance is not marked deleted.
            DataPortal.Delete<T>(new SingleCriteria<T, string>(id));
        }

        #region 数据访问
        /// <summary>
        /// Values go through the public setters, so each one that differs from its default raises
        /// PropertyHasChanged; the supplier list calls DoMarkAsOld right after Load. SafeDataReader
        /// returns an empty string for a NULL text column and zero for a NULL number, so NULLs load
        /// as "", 0 or false.
        /// </summary>
        internal override void Load(SafeDataReader r)
        {
            Id = r.GetString("SI_ID");
            this.Code = r.GetString("SI_Code");
            this.Memo = r.GetString("SI_Memo");
            // The owner id comes from whichever column OrgColumn names; the owner name always
            // comes from SI_ORGName.
            this.PrjId = r.GetString(OrgColumn);
            this.PrjName = r.GetString("SI_ORGName");
            this.Name = r.GetString("SI_Name");
            this.JC = r.GetString("SI_JC");
            this.JM = r.GetString("SI_JM");
            // A NULL SI_Type reads as 0, the same value a new object starts with.
            this.Type = r.GetInt32("SI_Type");
            this.LinkMan = r.GetString("SI_LinkMan");
            this.Telephone = r.GetString("SI_Tel");
            this.Represent = r.GetString("SI_Represent");
            this.BssID = r.GetString("SI_BssID");
            this.BussID = r.GetString("SI_BussID");
            this.Bank = r.GetString("SI_Bank");
            this.Account = r.GetString("SI_Account");
            this.Address = r.GetString("SI_Addr");
            this.Fax = r.GetString("SI_Fax");
            this.Mail = r.GetString("SI_Mail");
            this.DocID = r.GetString("SI_DocID");
            this.TC = r.GetString("SI_TC");
            this.EC = r.GetString("SI_EC");
            this.CCC = r.GetString("SI_3C");
            this.Service = r.GetString("SI_Service");
            this.Quality = r.GetString("SI_Quality");
            this.SupplyMatClass = r.GetString("SI_MatClass");
            this.RegMoney = r.GetDecimal("SI_RegMoney");
            // Any nonzero value counts as true, and the same holds for SI_HeGe below. For example,
            // a stored 2 loads as true and AddParameters writes it back as 1.
            this.IsShare = r.GetInt32("SI_isShare") != 0;
            this.Year = r.GetString("SI_Year");
            this.IsHeGe = r.GetInt32("SI_HeGe") != 0;
        }

        /// <summary>
        /// Adds one input parameter per column, named as in Columns and in the same order. The two
        /// flags go out as Int32 1 or 0, and the owner parameter takes its name from OrgColumn so
        /// that it matches an overridden column.
        /// </summary>
        protected override void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "SI_ID", DbType.String, Id);
            db.AddInParameter(command, "SI_Code", DbType.String, Code);
            db.AddInParameter(command, "SI_Memo", DbType.String, Memo);
            db.AddInParameter(command, OrgColumn, DbType.String, PrjId);
            db.AddInParameter(command, "SI_ORGName", DbType.String, PrjName);
            db.AddInParameter(command, "SI_Name", DbType.String, Name);
            db.AddInParameter(command, "SI_JC", DbType.String, JC);
            db.AddInParameter(command, "SI_JM", DbType.String, JM);
            db.AddInParameter(command, "SI_Type", DbType.Int32, Type);
            db.AddInParameter(command, "SI_LinkMan", DbType.String, LinkMan);
            db.AddInParameter(command, "SI_Tel", DbType.String, Telephone);
            db.AddInParameter(command, "SI_Represent", DbType.String, Represent);
            db.AddInParameter(command, "SI_BssID", DbType.String, BssID);
            db.AddInParameter(command, "SI_BussID", DbType.String, BussID);
            db.AddInParameter(command, "SI_Bank", DbType.String, Bank);
            db.AddInParameter(command, "SI_Account", DbType.String, Account);
            db.AddInParameter(command, "SI_Addr", DbType.String, Address);
            db.AddInParameter(command, "SI_Fax", DbType.String, Fax);
            db.AddInParameter(command, "SI_Mail", DbType.String, Mail);
            db.AddInParameter(command, "SI_DocID", DbType.String, DocID);
            db.AddInParameter(command, "SI_TC", DbType.String, TC);
            db.AddInParameter(command, "SI_EC", DbType.String, EC);
            db.AddInParameter(command, "SI_3C", DbType.String, CCC);
            db.AddInParameter(command, "SI_Service", DbType.String, Service);
            db.AddInParameter(command, "SI_Quality", DbType.String, Quality);
            db.AddInParameter(command, "SI_MatClass", DbType.String, SupplyMatClass);
            db.AddInParameter(command, "SI_RegMoney", DbType.Decimal, RegMoney);
            db.AddInParameter(command, "SI_isShare", DbType.Int32, (IsShare ? 1 : 0));
            db.AddInParameter(command, "SI_Year", DbType.String, Year);
            db.AddInParameter(command, "SI_HeGe", DbType.Int32, (IsHeGe ? 1 : 0));
        }

        #endregion
    }
}
