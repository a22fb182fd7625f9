/*
 * Holds one Binf_MatInfo row as an editable object and maps it to and from the table through the
 * TableName, Columns, Load and AddParameters overrides. Each editable property keeps a private
 * field and calls PropertyHasChanged only when the new value differs. Load goes through those same
 * setters, so it reports a change for every column whose value differs from the field's initial
 * value. GetCodeByMCode is separate from the row mapping: it scans the stored codes of one class
 * and proposes the next three-digit serial.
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
    /// 资源项(物资、人工、机械)
    /// </summary>
    [Serializable()]
    public class MatInfoEx : TableInstanceBiz<MatInfoEx>
    {
        /// <summary>
        /// String fields start as empty strings and decimals at 0, so a new object carries no nulls
        /// until a setter assigns one.
        /// </summary>
        private string _MID = "";
        private string _MCode = "";
        private string _Name = "";
        private string _MatType = "";
        private string _Quality = "";
        private string _Code1 = "";
        private string _Unit = "";
        private decimal _BudgetPrice = 0;
        private decimal _CompanyPrice = 0;
        private decimal _CompanyPrice1 = 0;
        private decimal _AvgPrice = 0;
        private string _ZJCode = "";
        private string _MatClass = "";
        private bool _MainMat = false;

        /// <summary>
        /// MID is filled from MI_MCID and MCode from MI_MCode. Neither has a PropertyBind
        /// attribute, unlike most properties below.
        /// </summary>
        public string MID
        {
            get { return _MID; }
            set
            {
                // The inequality check stops an assignment of the same value from calling
                // PropertyHasChanged. Every property setter in this class repeats this pattern.
                if (_MID != value)
                {
                    _MID = value;
                    PropertyHasChanged("MID");
                }
            }
        }

        public string MCode
        {
            get { return _MCode; }
            set
            {
                if (_MCode != value)
                {
                    _MCode = value;
                    PropertyHasChanged("MCode");
                }
            }
        }

        /// <summary>
        /// The PropertyBind order numbers run from 1 to 11 over the bound properties, and MatCode
        /// takes 0. MID, MCode and MainMat carry none.
        /// </summary>
        [PropertyBind("名称", 160, true, 1)]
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

        [PropertyBind("规格型号", 100, true, 2)]
        public string MatType
        {
            get { return _MatType; }
            set
            {
                if (_MatType != value)
                {
                    _MatType = value;
                    PropertyHasChanged("MatType");
                }
            }
        }

        [PropertyBind("材质", 80, true, 3)]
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

        [PropertyBind("编码2", 80, true, 4)]
        public string Code1
        {
            get { return _Code1; }
            set
            {
                if (_Code1 != value)
                {
                    _Code1 = value;
                    PropertyHasChanged("Code1");
                }
            }
        }

        [PropertyBind("单位", 50, true, 5)]
        public string Unit
        {
            get { return _Unit; }
            set
            {
                if (_Unit != value)
                {
                    _Unit = value;
                    PropertyHasChanged("Unit");
                }
            }
        }

        /// <summary>
        /// BudgetPrice is stored in the MI_Price column, not a column named after the property.
        /// Load and AddParameters both use that mapping.
        /// </summary>
        [PropertyBind("预算价", 80, true, 6)]
        public decimal BudgetPrice
        {
            get { return _BudgetPrice; }
            set
            {
                if (_BudgetPrice != value)
                {
                    _BudgetPrice = value;
                    PropertyHasChanged("BudgetPrice");
                }
            }
        }

        [PropertyBind("公司指导价", 80, true, 7)]
        public decimal CompanyPrice
        {
            get { return _CompanyPrice; }
            set
            {
                if (_CompanyPrice != value)
                {
                    _CompanyPrice = value;
                    PropertyHasChanged("CompanyPrice");
                }
            }
        }

        [PropertyBind("公司指导价2", 80, true, 8)]
        public decimal CompanyPrice1
        {
            get { return _CompanyPrice1; }
            set
            {
                if (_CompanyPrice1 != value)
                {
                    _CompanyPrice1 = value;
                    PropertyHasChanged("CompanyPrice1");
                }
            }
        }

        [PropertyBind("平均价", 80, true, 9)]
        public decimal AvgPrice
        {
            get { return _AvgPrice; }
            set
            {
                if (_AvgPrice != value)
                {
                    _AvgPrice = value;
                    PropertyHasChanged("AvgPrice");
                }
            }
        }

        [PropertyBind("助记码", 60, true, 10)]
        public string ZJCode
        {
            get { return _ZJCode; }
            set
            {
                if (_ZJCode != value)
                {
                    _ZJCode = value;
                    PropertyHasChanged("ZJCode");
                }
            }
        }

        [PropertyBind("类别", 60, true, 11)]
        public string MatClass
        {
            get { return _MatClass; }
            set
            {
                if (_MatClass != value)
                {
                    _MatClass = value;
                    PropertyHasChanged("MatClass");
                }
            }
        }

        /// <summary>
        /// MainMat is kept in an int column. AddParameters writes 1 for true and 0 for false, and
        /// Load treats any nonzero value as true, so a stored 2 reads back as true and is saved as
        /// 1.
        /// </summary>
        public bool MainMat
        {
            get { return _MainMat; }
            set
            {
                if (_MainMat != value)
                {
                    _MainMat = value;
                    PropertyHasChanged("MainMat");
                }
            }
        }

        /// <summary>
        /// MatCode is a read-only view of the inherited Code, so the code can be bound under its
        /// own attribute; changing the code still goes through Code.
        /// </summary>
        [PropertyBind("编码", 100, true, 0)]
        public string MatCode
        {
            get { return Code; }
        }

        /// <summary>
        /// 按类别编码(e.Code)取下一个流水号：返回对象的 Code 为三位流水号
        /// </summary>
        public static MatInfoEx GetCodeByMCode(MatInfoEx e)
        {
            // Reads every MI_Code whose MI_MCode equals e.Code. e.Code is both the filter value
            // and the length of the prefix stripped below; e.MCode is not read.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT MI_Code FROM Binf_MatInfo WHERE MI_MCode = @MCode");
            db.AddInParameter(command, "MCode", DbType.String, e.Code);
            // max stays 0 when no row yields a numeric suffix, so the first serial is 001.
            int max = 0;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    string code = r.GetString("MI_Code");
                    int n;
                    // Takes the characters after the first e.Code.Length characters and keeps the
                    // largest value that parses as an int. Codes no longer than e.Code, or with a
                    // non-numeric tail, are skipped. Example: e.Code "0102" with codes 0102001,
                    // 0102007 and 0102A1 gives max 7.
                    if (code.Length > e.Code.Length && int.TryParse(code.Substring(e.Code.Length), out n) && n > max)
                        max = n;
                }
            }
            MatInfoEx result = new MatInfoEx();
            // The "000" format pads to at least three digits: 7 + 1 becomes "008", while 1000
            // stays four digits. Only Code is set on the returned object; every other property
            // keeps its initial value.
            result.Code = (max + 1).ToString("000");
            return result;
        }

        #region 数据访问
        protected override string TableName
        {
            get { return "Binf_MatInfo"; }
        }

        /// <summary>
        /// Columns lists the same 17 columns that Load reads and AddParameters writes, with
        /// parameters named after the columns. Adding a column means changing all three together.
        /// </summary>
        protected override string[] Columns
        {
            get { return new string[] { "MI_ID", "MI_Code", "MI_Memo", "MI_MCID", "MI_MCode", "MI_Name", "MI_Type", "MI_Quality", "MI_Code1", "MI_Unit", "MI_Price", "MI_CompanyPrice", "MI_CompanyPrice1", "MI_AvgPrice", "MI_ZJCode", "MI_Class", "MI_MainMat" }; }
        }

        internal override void Load(SafeDataReader r)
        {
            // Id, Code and Memo are inherited members. The rest go through this class's setters,
            // so each differing value calls PropertyHasChanged; the list fetches call DoMarkAsOld
            // on the item after Load.
            Id = r.GetString("MI_ID");
            this.Code = r.GetString("MI_Code");
            this.Memo = r.GetString("MI_Memo");
            this.MID = r.GetString("MI_MCID");
            this.MCode = r.GetString("MI_MCode");
            this.Name = r.GetString("MI_Name");
            this.MatType = r.GetString("MI_Type");
            this.Quality = r.GetString("MI_Quality");
            this.Code1 = r.GetString("MI_Code1");
            this.Unit = r.GetString("MI_Unit");
            this.BudgetPrice = r.GetDecimal("MI_Price");
            this.CompanyPrice = r.GetDecimal("MI_CompanyPrice");
            this.CompanyPrice1 = r.GetDecimal("MI_CompanyPrice1");
            this.AvgPrice = r.GetDecimal("MI_AvgPrice");
            this.ZJCode = r.GetString("MI_ZJCode");
            this.MatClass = r.GetString("MI_Class");
            this.MainMat = r.GetInt32("MI_MainMat") != 0;
        }

        /// <summary>
        /// One input parameter is added per column, named exactly as that column appears in
        /// Columns, taking the current property values.
        /// </summary>
        protected override void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "MI_ID", DbType.String, Id);
            db.AddInParameter(command, "MI_Code", DbType.String, Code);
            db.AddInParameter(command, "MI_Memo", DbType.String, Memo);
            db.AddInParameter(command, "MI_MCID", DbType.String, MID);
            db.AddInParameter(command, "MI_MCode", DbType.String, MCode);
            db.AddInParameter(command, "MI_Name", DbType.String, Name);
            db.AddInParameter(command, "MI_Type", DbType.String, MatType);
            db.AddInParameter(command, "MI_Quality", DbType.String, Quality);
            db.AddInParameter(command, "MI_Code1", DbType.String, Code1);
            db.AddInParameter(command, "MI_Unit", DbType.String, Unit);
            db.AddInParameter(command, "MI_Price", DbType.Decimal, BudgetPrice);
            db.AddInParameter(command, "MI_CompanyPrice", DbType.Decimal, CompanyPrice);
            db.AddInParameter(command, "MI_CompanyPrice1", DbType.Decimal, CompanyPrice1);
            db.AddInParameter(command, "MI_AvgPrice", DbType.Decimal, AvgPrice);
            db.AddInParameter(command, "MI_ZJCode", DbType.String, ZJCode);
            db.AddInParameter(command, "MI_Class", DbType.String, MatClass);
            db.AddInParameter(command, "MI_MainMat", DbType.Int32, (MainMat ? 1 : 0));
        }
        #endregion
    }
}
