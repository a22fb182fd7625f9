/*
 * Maps one BINF_Proprietor row to an object used as an item of the proprietor query list, with a
 * PropertyBind attribute on each shown column. Rows come in through Load, which
 * ProprietorQueryListBiz calls once per reader row and DataPortal_Fetch calls for a single Id.
 * Writes go through AddParameters into InsertRow or UpdateRow, and SaveToDb picks between them by
 * checking whether the Id already has a row. Each data method opens its own Database from the
 * "Jalvovia" configuration entry, so no connection or transaction is shared between calls.
 * ProprietorBiz in this document maps the same table and columns, so a schema change touches both.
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
    /// 业主(建设单位)，业主查询列表的一项
    /// </summary>
    [Serializable()]
    public class ProperietorExBiz : NoSaveInstanceBiz<ProperietorExBiz>
    {
        private string _Name = "";
        private string _Address = "";
        private string _Profession = "";
        private string _Qualification = "";
        private string _LinkMan = "";
        private string _Tel = "";

        [PropertyBind("业主名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // The setter raises PropertyHasChanged only when the value really differs, so
                // assigning the same string leaves the change state alone; every setter in this
                // class follows the same pattern.
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        [PropertyBind("地址", 160, true, 2)]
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

        [PropertyBind("行业", 80, true, 3)]
        public string Profession
        {
            get { return _Profession; }
            set
            {
                if (_Profession != value)
                {
                    _Profession = value;
                    PropertyHasChanged("Profession");
                }
            }
        }

        [PropertyBind("资质", 80, true, 4)]
        public string Qualification
        {
            get { return _Qualification; }
            set
            {
                if (_Qualification != value)
                {
                    _Qualification = value;
                    PropertyHasChanged("Qualification");
                }
            }
        }

        [PropertyBind("联系人", 80, true, 5)]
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

        [PropertyBind("联系电话", 100, true, 6)]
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

        [PropertyBind("编码", 80, true, 0)]
        public string ProprietorCode
        {
            // Read-only alias of the inherited Code that gives the code its own bound column;
            // writes must go through Code itself.
            get { return Code; }
        }

        #region 数据访问
        /// <summary>
        /// The caller must already have moved the reader onto a row with Read. Values go through
        /// the property setters, so PropertyHasChanged fires for each one that differs, and
        /// DataPortal_Fetch calls MarkOld afterwards to clear that state. SafeDataReader returns ""
        /// for a database null, so no field ends up null from here.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("PP_ID");
            this.Code = r.GetString("PP_Code");
            this.Memo = r.GetString("PP_Memo");
            this.Name = r.GetString("PP_Name");
            this.Address = r.GetString("PP_Address");
            this.Profession = r.GetString("PP_Profession");
            this.Qualification = r.GetString("PP_Qualification");
            this.LinkMan = r.GetString("PP_LinkMan");
            this.Tel = r.GetString("PP_Tel");
        }

        /// <summary>
        /// Binds all nine columns to parameters named after them. INSERT uses every one, while
        /// UPDATE uses PP_ID only in its WHERE clause, so both statements can share this one list.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "PP_ID", DbType.String, Id);
            db.AddInParameter(command, "PP_Code", DbType.String, Code);
            db.AddInParameter(command, "PP_Memo", DbType.String, Memo);
            db.AddInParameter(command, "PP_Name", DbType.String, Name);
            db.AddInParameter(command, "PP_Address", DbType.String, Address);
            db.AddInParameter(command, "PP_Profession", DbType.String, Profession);
            db.AddInParameter(command, "PP_Qualification", DbType.String, Qualification);
            db.AddInParameter(command, "PP_LinkMan", DbType.String, LinkMan);
            db.AddInParameter(command, "PP_Tel", DbType.String, Tel);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_Proprietor (PP_ID, PP_Code, PP_Memo, PP_Name, PP_Address, PP_Profession, PP_Qualification, PP_LinkMan, PP_Tel) VALUES (@PP_ID, @PP_Code, @PP_Memo, @PP_Name, @PP_Address, @PP_Profession, @PP_Qualification, @PP_LinkMan, @PP_Tel)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_Proprietor SET PP_Code = @PP_Code, PP_Memo = @PP_Memo, PP_Name = @PP_Name, PP_Address = @PP_Address, PP_Profession = @PP_Profession, PP_Qualification = @PP_Qualification, PP_LinkMan = @PP_LinkMan, PP_Tel = @PP_Tel WHERE PP_ID = @PP_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_Proprietor WHERE PP_ID = @PP_ID");
            db.AddInParameter(command, "PP_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM BINF_Proprietor WHERE PP_ID = @PP_ID");
            db.AddInParameter(command, "PP_ID", DbType.String, id);
            // COUNT(*) comes back as a provider numeric type, so Convert.ToInt32 normalizes it
            // before the test; any count above zero means the Id exists.
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<ProperietorExBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_Proprietor WHERE PP_ID = @PP_ID");
            db.AddInParameter(command, "PP_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // An Id with no row raises DataException with the table and Id in its message;
                // when several rows match, only the first is loaded.
                if (!r.Read())
                    throw new DataException("[BINF_Proprietor]" + criteria.Value + " 不存在");
                Load(r);
            }
            // MarkOld runs after Load so the object counts as existing and unchanged, even though
            // Load went through the change-raising setters.
            MarkOld();
        }

        /// <summary>
        /// Child_Insert, Child_Update and Child_DeleteSelf are found by name by CSLA's child data
        /// portal when this object is saved inside a parent, which is why they are private and have
        /// no callers here.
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
        /// Works as an upsert. For an Id that already has a row, such as one loaded by
        /// DataPortal_Fetch, UpdateRow overwrites every column; for an Id with no row, InsertRow
        /// creates it. The existence check and the write run as separate commands.
        /// </summary>
        protected override void SaveToDb()
        {
            if (RowExists(Id))
                UpdateRow();
            else
                InsertRow();
        }

        /// <summary>
        /// Deletes by the id passed in, which need not be this object's own Id.
        /// </summary>
        protected override void DeleteById(string id)
        {
            DeleteRow(id);
        }
        #endregion
    }
}
