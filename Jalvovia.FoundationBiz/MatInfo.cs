/*
 * Editable material item stored in Binf_MatInfo under a material category, whose key it keeps in
 * the inherited PrjID and writes to MI_MCID. Several property names differ from their column
 * names, so Load and AddParameters are the two places that pair them and must change together.
 * Saving runs as a root through the DataPortal_ methods or by a parent through the Child_ methods,
 * and both call the same InsertRow, UpdateRow and DeleteRow.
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
    /// 物资类别(PrjID 为类别 Id)下的一个资源项
    /// </summary>
    [Serializable()]
    public class MatInfo : EditTreeChildItem<MatInfo>
    {
        /// <summary>
        /// String fields start empty and numeric ones at zero, so a freshly created item saves
        /// zeros for all four prices and for MainMat unless they are set.
        /// </summary>
        private string _MI_TYPE = "";
        private string _MI_UNIT = "";
        private string _MI_Quality = "";
        private decimal _MI_BudgetPrice = 0;
        private decimal _MI_MarkPrice = 0;
        private decimal _MI_MarkPrice2 = 0;
        private decimal _MI_AvgPrice = 0;
        private string _MI_Code02 = "";
        private string _JMCode = "";
        private string _MI_Class = "";
        private int _MainMat = 0;
        private string _MI_Memo = "";

        /// <summary>
        /// The last PropertyBind argument runs 2 to 12 through the bound properties in declaration
        /// order; neither MainMat nor its read-only alias MI_MainMat has a binding.
        /// </summary>
        [PropertyBind("规格型号", 100, true, 2)]
        public string MI_TYPE
        {
            get { return _MI_TYPE; }
            set
            {
                // Assigning the same value again raises no PropertyHasChanged, so only real edits
                // mark the item changed.
                if (_MI_TYPE != value)
                {
                    _MI_TYPE = value;
                    PropertyHasChanged("MI_TYPE");
                }
            }
        }

        [PropertyBind("单位", 50, true, 3)]
        public string MI_UNIT
        {
            get { return _MI_UNIT; }
            set
            {
                if (_MI_UNIT != value)
                {
                    _MI_UNIT = value;
                    PropertyHasChanged("MI_UNIT");
                }
            }
        }

        [PropertyBind("材质", 80, true, 4)]
        public string MI_Quality
        {
            get { return _MI_Quality; }
            set
            {
                if (_MI_Quality != value)
                {
                    _MI_Quality = value;
                    PropertyHasChanged("MI_Quality");
                }
            }
        }

        /// <summary>
        /// Budget price, kept in the MI_Price column; decimal comparison in the setter treats 1.0
        /// and 1.00 as equal, so that change raises nothing.
        /// </summary>
        [PropertyBind("预算价", 80, true, 5)]
        public decimal MI_BudgetPrice
        {
            get { return _MI_BudgetPrice; }
            set
            {
                if (_MI_BudgetPrice != value)
                {
                    _MI_BudgetPrice = value;
                    PropertyHasChanged("MI_BudgetPrice");
                }
            }
        }

        /// <summary>
        /// Stored in MI_CompanyPrice, and MI_MarkPrice2 below in MI_CompanyPrice1, so these
        /// property names do not match their columns.
        /// </summary>
        [PropertyBind("市场价", 80, true, 6)]
        public decimal MI_MarkPrice
        {
            get { return _MI_MarkPrice; }
            set
            {
                if (_MI_MarkPrice != value)
                {
                    _MI_MarkPrice = value;
                    PropertyHasChanged("MI_MarkPrice");
                }
            }
        }

        [PropertyBind("市场价2", 80, true, 7)]
        public decimal MI_MarkPrice2
        {
            get { return _MI_MarkPrice2; }
            set
            {
                if (_MI_MarkPrice2 != value)
                {
                    _MI_MarkPrice2 = value;
                    PropertyHasChanged("MI_MarkPrice2");
                }
            }
        }

        /// <summary>
        /// Stored in MI_AvgPrice; this class only loads and saves it and does not compute it from
        /// the other prices.
        /// </summary>
        [PropertyBind("平均价", 80, true, 8)]
        public decimal MI_AvgPrice
        {
            get { return _MI_AvgPrice; }
            set
            {
                if (_MI_AvgPrice != value)
                {
                    _MI_AvgPrice = value;
                    PropertyHasChanged("MI_AvgPrice");
                }
            }
        }

        /// <summary>
        /// Stored in MI_Code1; JMCode below goes to MI_ZJCode.
        /// </summary>
        [PropertyBind("编码2", 80, true, 9)]
        public string MI_Code02
        {
            get { return _MI_Code02; }
            set
            {
                if (_MI_Code02 != value)
                {
                    _MI_Code02 = value;
                    PropertyHasChanged("MI_Code02");
                }
            }
        }

        [PropertyBind("简码", 60, true, 10)]
        public string JMCode
        {
            get { return _JMCode; }
            set
            {
                if (_JMCode != value)
                {
                    _JMCode = value;
                    PropertyHasChanged("JMCode");
                }
            }
        }

        [PropertyBind("类别", 60, true, 11)]
        public string MI_Class
        {
            get { return _MI_Class; }
            set
            {
                if (_MI_Class != value)
                {
                    _MI_Class = value;
                    PropertyHasChanged("MI_Class");
                }
            }
        }

        /// <summary>
        /// Integer flag with no PropertyBind, loaded from and saved to MI_MainMat through GetInt32
        /// and DbType.Int32.
        /// </summary>
        public int MainMat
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

        [PropertyBind("备注", 120, true, 12)]
        public string MI_Memo
        {
            get { return _MI_Memo; }
            set
            {
                if (_MI_Memo != value)
                {
                    _MI_Memo = value;
                    PropertyHasChanged("MI_Memo");
                }
            }
        }

        /// <summary>
        /// 是否主材(同 MainMat)
        /// </summary>
        public int MI_MainMat
        {
            // Returns MainMat unchanged and has no setter, so edits must go through MainMat.
            get { return MainMat; }
        }

        #region 数据访问
        /// <summary>
        /// Copies one reader row in by column name through the property setters, so differing
        /// values raise PropertyHasChanged until DataPortal_Fetch calls MarkOld; SafeDataReader
        /// gives empty strings and zeros for database nulls.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("MI_ID");
            this.Code = r.GetString("MI_Code");
            this.Name = r.GetString("MI_Name");
            // MI_MCID, the owning category's key, lands in the inherited PrjID.
            this.PrjID = r.GetString("MI_MCID");
            this.MI_TYPE = r.GetString("MI_Type");
            this.MI_UNIT = r.GetString("MI_Unit");
            this.MI_Quality = r.GetString("MI_Quality");
            // Price columns are renamed on the way in: MI_Price becomes the budget price,
            // MI_CompanyPrice and MI_CompanyPrice1 the two market prices.
            this.MI_BudgetPrice = r.GetDecimal("MI_Price");
            this.MI_MarkPrice = r.GetDecimal("MI_CompanyPrice");
            this.MI_MarkPrice2 = r.GetDecimal("MI_CompanyPrice1");
            this.MI_AvgPrice = r.GetDecimal("MI_AvgPrice");
            this.MI_Code02 = r.GetString("MI_Code1");
            this.JMCode = r.GetString("MI_ZJCode");
            this.MI_Class = r.GetString("MI_Class");
            this.MainMat = r.GetInt32("MI_MainMat");
            this.MI_Memo = r.GetString("MI_Memo");
        }

        /// <summary>
        /// Sixteen parameters shared by InsertRow and UpdateRow with the same column pairing as
        /// Load; MI_ID appears only in the UPDATE's WHERE clause, so an update never rewrites the
        /// key.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "MI_ID", DbType.String, Id);
            db.AddInParameter(command, "MI_Code", DbType.String, Code);
            db.AddInParameter(command, "MI_Name", DbType.String, Name);
            db.AddInParameter(command, "MI_MCID", DbType.String, PrjID);
            db.AddInParameter(command, "MI_Type", DbType.String, MI_TYPE);
            db.AddInParameter(command, "MI_Unit", DbType.String, MI_UNIT);
            db.AddInParameter(command, "MI_Quality", DbType.String, MI_Quality);
            db.AddInParameter(command, "MI_Price", DbType.Decimal, MI_BudgetPrice);
            db.AddInParameter(command, "MI_CompanyPrice", DbType.Decimal, MI_MarkPrice);
            db.AddInParameter(command, "MI_CompanyPrice1", DbType.Decimal, MI_MarkPrice2);
            db.AddInParameter(command, "MI_AvgPrice", DbType.Decimal, MI_AvgPrice);
            db.AddInParameter(command, "MI_Code1", DbType.String, MI_Code02);
            db.AddInParameter(command, "MI_ZJCode", DbType.String, JMCode);
            db.AddInParameter(command, "MI_Class", DbType.String, MI_Class);
            db.AddInParameter(command, "MI_MainMat", DbType.Int32, MainMat);
            db.AddInParameter(command, "MI_Memo", DbType.String, MI_Memo);
        }

        /// <summary>
        /// Inserts all sixteen columns in one statement built from AddParameters.
        /// </summary>
        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO Binf_MatInfo (MI_ID, MI_Code, MI_Name, MI_MCID, MI_Type, MI_Unit, MI_Quality, MI_Price, MI_CompanyPrice, MI_CompanyPrice1, MI_AvgPrice, MI_Code1, MI_ZJCode, MI_Class, MI_MainMat, MI_Memo) VALUES (@MI_ID, @MI_Code, @MI_Name, @MI_MCID, @MI_Type, @MI_Unit, @MI_Quality, @MI_Price, @MI_CompanyPrice, @MI_CompanyPrice1, @MI_AvgPrice, @MI_Code1, @MI_ZJCode, @MI_Class, @MI_MainMat, @MI_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose MI_ID equals Id; the affected-row count
        /// is discarded, so a missing row raises no error.
        /// </summary>
        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE Binf_MatInfo SET MI_Code = @MI_Code, MI_Name = @MI_Name, MI_MCID = @MI_MCID, MI_Type = @MI_Type, MI_Unit = @MI_Unit, MI_Quality = @MI_Quality, MI_Price = @MI_Price, MI_CompanyPrice = @MI_CompanyPrice, MI_CompanyPrice1 = @MI_CompanyPrice1, MI_AvgPrice = @MI_AvgPrice, MI_Code1 = @MI_Code1, MI_ZJCode = @MI_ZJCode, MI_Class = @MI_Class, MI_MainMat = @MI_MainMat, MI_Memo = @MI_Memo WHERE MI_ID = @MI_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        /// <summary>
        /// Static delete by key, so a row can be removed without loading the item; both DeleteSelf
        /// routes pass Id.
        /// </summary>
        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM Binf_MatInfo WHERE MI_ID = @MI_ID");
            db.AddInParameter(command, "MI_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// True when at least one Binf_MatInfo row has this MI_ID, so duplicates still give true.
        /// </summary>
        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM Binf_MatInfo WHERE MI_ID = @MI_ID");
            db.AddInParameter(command, "MI_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        /// <summary>
        /// Root fetch by MI_ID: no row raises DataException naming table and key, such as
        /// "[Binf_MatInfo]7 不存在"; the using block closes the reader before MarkOld resets the state
        /// Load left.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<MatInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatInfo WHERE MI_ID = @MI_ID");
            db.AddInParameter(command, "MI_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[Binf_MatInfo]" + criteria.Value + " 不存在");
                Load(r);
            }
            MarkOld();
        }

        /// <summary>
        /// The Child_ methods are called by CSLA's child data portal when the item is saved with a
        /// parent, and reuse the row methods of the root DataPortal_ overrides.
        /// </summary>
        private void Child_Insert()
        {
            InsertRow();
        }

        private void Child_Update()
        {
            UpdateRow();
        }

        private void Child_DeleteSelf()
        {
            DeleteRow(Id);
        }

        /// <summary>
        /// Nothing is initialised on create, so the item keeps its field defaults: empty strings
        /// and zero prices.
        /// </summary>
        protected override void DataPortal_Create()
        {
        }

        protected override void DataPortal_Insert()
        {
            InsertRow();
        }

        protected override void DataPortal_Update()
        {
            UpdateRow();
        }

        protected override void DataPortal_DeleteSelf()
        {
            DeleteRow(Id);
        }
        #endregion
    }
}
