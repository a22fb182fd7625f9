/*
 * Provides the shared fields, column mapping and save order for subcontractor records. Derived
 * types supply the table, the owner column and any extra columns through TableName, OrgColumn,
 * LoadExtra and AddExtraParameters. Properties use change-checking setters. Load fills them from a
 * reader row, and AddParameters writes them under the same column names; each of the two ends with
 * its hook for extra columns.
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
    /// 分包商的共同部分：公司的与工程的分包商只是表、所属单位列及工程分包商多出的来源列不同；保存时先存管理人员
    /// </summary>
    [Serializable()]
    public abstract class BaseSubContractorBiz<T> : TableInstanceBiz<T> where T : BaseSubContractorBiz<T>
    {
        /// <summary>
        /// 分包商表，默认为公司的分包商表
        /// </summary>
        protected override string TableName
        {
            // Derived types override this to point at another table; the shared column names in
            // Columns stay the same either way.
            get { return "BINF_FenBao"; }
        }

        /// <summary>
        /// 所属单位(工程)列
        /// </summary>
        protected virtual string OrgColumn
        {
            // Serves as both the column name and the parameter name for PrjId in Columns, Load and
            // AddParameters, so one override changes all three together.
            get { return "FB_OrgID"; }
        }

        /// <summary>
        /// Builds a new array on each read, so changing it does not affect later reads. It lists
        /// the same 28 names, in the same order, that AddParameters adds, with OrgColumn fourth;
        /// extra columns of derived types are not in it.
        /// </summary>
        protected override string[] Columns
        {
            get { return new string[] { "FB_ID", "FB_Code", "FB_Memo", OrgColumn, "FB_Name", "FB_ShortName", "FB_JM", "FB_Type", "FB_HeGe", "FB_Represent", "FB_LinkMan", "FB_Tel", "FB_Fax", "FB_Email", "FB_Addr", "FB_Bank", "FB_Account", "FB_BssID", "FB_PatentNo", "FB_ZZ", "FB_Level", "FB_Level1", "FB_Level2", "FB_BuildArea", "FB_Men", "FB_Year", "FB_State", "FB_IsShare" }; }
        }

        /// <summary>
        /// 读派生类多出的列
        /// </summary>
        protected virtual void LoadExtra(SafeDataReader r)
        {
        }

        /// <summary>
        /// 多出的列的参数
        /// </summary>
        protected virtual void AddExtraParameters(Database db, DbCommand command)
        {
        }

        /// <summary>
        /// Text fields default to empty strings, so unset text columns are written as empty strings
        /// rather than NULL.
        /// </summary>
        private string _Name = "";
        private string _ShortName = "";
        private string _JM = "";
        /// <summary>
        /// A plain int: a NULL FB_Type loads as 0 through SafeDataReader and is written back as 0.
        /// </summary>
        private int _Type = 0;
        /// <summary>
        /// Stored in column FB_HeGe.
        /// </summary>
        private int _Flag = 0;
        private string _Principal = "";
        private string _LinkMan = "";
        private string _Tel = "";
        private string _Fax = "";
        private string _Email = "";
        private string _Address = "";
        private string _Bank = "";
        private string _BankNo = "";
        private string _BussID = "";
        private string _PatentNo = "";
        private string _ZZ = "";
        private string _Level = "";
        private string _Level1 = "";
        private string _Level2 = "";
        private string _Area = "";
        private string _Men = "";
        private string _Year = "";
        private string _State = "";
        /// <summary>
        /// Written as 1 or 0; any non-zero stored value loads as true.
        /// </summary>
        private bool _IsShare = false;

        /// <summary>
        /// Every setter compares first and calls PropertyHasChanged only when the value really
        /// differs, so assigning an equal value does not mark the object changed.
        /// </summary>
        [PropertyBind("分包商名称", 160, true, 1)]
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

        public string ShortName
        {
            get { return _ShortName; }
            set
            {
                if (_ShortName != value)
                {
                    _ShortName = value;
                    PropertyHasChanged("ShortName");
                }
            }
        }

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

        public int Flag
        {
            get { return _Flag; }
            set
            {
                if (_Flag != value)
                {
                    _Flag = value;
                    PropertyHasChanged("Flag");
                }
            }
        }

        [PropertyBind("法人代表", 80, true, 4)]
        public string Principal
        {
            get { return _Principal; }
            set
            {
                if (_Principal != value)
                {
                    _Principal = value;
                    PropertyHasChanged("Principal");
                }
            }
        }

        [PropertyBind("联系人", 80, true, 2)]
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

        [PropertyBind("联系电话", 90, true, 3)]
        public string Tel
        {
            get { return _Tel; }
            set
            {
                if (_Tel != value)
                {
                    _Tel = value;
                    PropertyHasChanged("Tel");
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

        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    _Email = value;
                    PropertyHasChanged("Email");
                }
            }
        }

        [PropertyBind("地址", 120, true, 9)]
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

        [PropertyBind("开户行", 100, true, 7)]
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

        [PropertyBind("银行帐号", 100, true, 8)]
        public string BankNo
        {
            get { return _BankNo; }
            set
            {
                if (_BankNo != value)
                {
                    _BankNo = value;
                    PropertyHasChanged("BankNo");
                }
            }
        }

        [PropertyBind("营业执照", 120, true, 5)]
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

        [PropertyBind("资质证书号", 100, true, 6)]
        public string PatentNo
        {
            get { return _PatentNo; }
            set
            {
                if (_PatentNo != value)
                {
                    _PatentNo = value;
                    PropertyHasChanged("PatentNo");
                }
            }
        }

        public string ZZ
        {
            get { return _ZZ; }
            set
            {
                if (_ZZ != value)
                {
                    _ZZ = value;
                    PropertyHasChanged("ZZ");
                }
            }
        }

        public string Level
        {
            get { return _Level; }
            set
            {
                if (_Level != value)
                {
                    _Level = value;
                    PropertyHasChanged("Level");
                }
            }
        }

        public string Level1
        {
            get { return _Level1; }
            set
            {
                if (_Level1 != value)
                {
                    _Level1 = value;
                    PropertyHasChanged("Level1");
                }
            }
        }

        public string Level2
        {
            get { return _Level2; }
            set
            {
                if (_Level2 != value)
                {
                    _Level2 = value;
                    PropertyHasChanged("Level2");
                }
            }
        }

        [PropertyBind("施工范围", 120, true, 10)]
        public string Area
        {
            get { return _Area; }
            set
            {
                if (_Area != value)
                {
                    _Area = value;
                    PropertyHasChanged("Area");
                }
            }
        }

        public string Men
        {
            get { return _Men; }
            set
            {
                if (_Men != value)
                {
                    _Men = value;
                    PropertyHasChanged("Men");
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

        public string State
        {
            get { return _State; }
            set
            {
                if (_State != value)
                {
                    _State = value;
                    PropertyHasChanged("State");
                }
            }
        }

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

        /// <summary>
        /// Stays null until ManagerList is first read; while it is null, neither IsDirty nor
        /// SaveManagers looks at managers.
        /// </summary>
        private ManagerList _ManagerList = null;

        /// <summary>
        /// 分包商的管理人员
        /// </summary>
        public ManagerList ManagerList
        {
            // The first read creates an empty list for a new object, or loads the managers stored
            // under Id for an existing one. The result is cached, so it reflects the Id at the
            // moment of that first read.
            get
            {
                if (_ManagerList == null)
                {
                    _ManagerList = IsNew ? ManagerList.NewList(Id) : ManagerList.GetList(Id);
                }
                return _ManagerList;
            }
        }

        /// <summary>
        /// A change to a loaded manager alone is enough to make the subcontractor dirty.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || (_ManagerList != null && _ManagerList.IsDirty); }
        }

        /// <summary>
        /// Writes the current Id into each manager's Mid before saving them, so every manager, new
        /// ones included, is saved against this record.
        /// </summary>
        private void SaveManagers()
        {
            if (_ManagerList != null)
            {
                foreach (ManagerBiz item in _ManagerList)
                    item.Mid = Id;
                _ManagerList.SaveChildren();
            }
        }

        #region 数据访问
        /// <summary>
        /// Reads the current row of a positioned reader without advancing it. The owner value comes
        /// from OrgColumn, so a derived table can use its own owner column. Values pass through the
        /// setters, so PropertyHasChanged fires for each value that differs from the defaults.
        /// </summary>
        internal override void Load(SafeDataReader r)
        {
            Id = r.GetString("FB_ID");
            this.Code = r.GetString("FB_Code");
            this.Memo = r.GetString("FB_Memo");
            this.PrjId = r.GetString(OrgColumn);
            this.Name = r.GetString("FB_Name");
            this.ShortName = r.GetString("FB_ShortName");
            this.JM = r.GetString("FB_JM");
            // SafeDataReader returns 0 for a NULL FB_Type, so NULL and 0 cannot be told apart
            // after loading.
            this.Type = r.GetInt32("FB_Type");
            this.Flag = r.GetInt32("FB_HeGe");
            this.Principal = r.GetString("FB_Represent");
            this.LinkMan = r.GetString("FB_LinkMan");
            this.Tel = r.GetString("FB_Tel");
            this.Fax = r.GetString("FB_Fax");
            this.Email = r.GetString("FB_Email");
            this.Address = r.GetString("FB_Addr");
            this.Bank = r.GetString("FB_Bank");
            this.BankNo = r.GetString("FB_Account");
            this.BussID = r.GetString("FB_BssID");
            this.PatentNo = r.GetString("FB_PatentNo");
            this.ZZ = r.GetString("FB_ZZ");
            this.Level = r.GetString("FB_Level");
            this.Level1 = r.GetString("FB_Level1");
            this.Level2 = r.GetString("FB_Level2");
            this.Area = r.GetString("FB_BuildArea");
            this.Men = r.GetString("FB_Men");
            this.Year = r.GetString("FB_Year");
            this.State = r.GetString("FB_State");
            this.IsShare = r.GetInt32("FB_IsShare") != 0;
            // Runs after all shared columns are set, so an override can rely on them being loaded.
            LoadExtra(r);
        }

        /// <summary>
        /// Adds one input parameter per shared column, each named like its column. For the default
        /// OrgColumn the owner parameter is FB_OrgID; an override of OrgColumn sends PrjId under
        /// its own name without changing this method.
        /// </summary>
        protected override void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "FB_ID", DbType.String, Id);
            db.AddInParameter(command, "FB_Code", DbType.String, Code);
            db.AddInParameter(command, "FB_Memo", DbType.String, Memo);
            db.AddInParameter(command, OrgColumn, DbType.String, PrjId);
            db.AddInParameter(command, "FB_Name", DbType.String, Name);
            db.AddInParameter(command, "FB_ShortName", DbType.String, ShortName);
            db.AddInParameter(command, "FB_JM", DbType.String, JM);
            db.AddInParameter(command, "FB_Type", DbType.Int32, Type);
            db.AddInParameter(command, "FB_HeGe", DbType.Int32, Flag);
            db.AddInParameter(command, "FB_Represent", DbType.String, Principal);
            db.AddInParameter(command, "FB_LinkMan", DbType.String, LinkMan);
            db.AddInParameter(command, "FB_Tel", DbType.String, Tel);
            db.AddInParameter(command, "FB_Fax", DbType.String, Fax);
            db.AddInParameter(command, "FB_Email", DbType.String, Email);
            db.AddInParameter(command, "FB_Addr", DbType.String, Address);
            db.AddInParameter(command, "FB_Bank", DbType.String, Bank);
            db.AddInParameter(command, "FB_Account", DbType.String, BankNo);
            db.AddInParameter(command, "FB_BssID", DbType.String, BussID);
            db.AddInParameter(command, "FB_PatentNo", DbType.String, PatentNo);
            db.AddInParameter(command, "FB_ZZ", DbType.String, ZZ);
            db.AddInParameter(command, "FB_Level", DbType.String, Level);
            db.AddInParameter(command, "FB_Level1", DbType.String, Level1);
            db.AddInParameter(command, "FB_Level2", DbType.String, Level2);
            db.AddInParameter(command, "FB_BuildArea", DbType.String, Area);
            db.AddInParameter(command, "FB_Men", DbType.String, Men);
            db.AddInParameter(command, "FB_Year", DbType.String, Year);
            db.AddInParameter(command, "FB_State", DbType.String, State);
            // IsShare goes out as 1 or 0 in an Int32 parameter.
            db.AddInParameter(command, "FB_IsShare", DbType.Int32, (IsShare ? 1 : 0));
            // Runs after the shared parameters, so derived types only need to add parameters for
            // their own columns.
            AddExtraParameters(db, command);
        }

        /// <summary>
        /// If saving the managers throws, base.SaveToDb never runs, and the subcontractor row stays
        /// as it was in the database.
        /// </summary>
        protected override void SaveToDb()
        {
            SaveManagers();
            base.SaveToDb();
        }
        #endregion
    }
}
