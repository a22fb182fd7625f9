/*
 * Editable business object for one BINF_Proprietor row: the same table and columns
 * ProperietorExBiz maps, but holding its own Code and Memo fields. New goes through
 * DataPortal.Create into an empty DataPortal_Create, so a new object keeps "" in every field. As a
 * root object it saves through DataPortal_Insert, DataPortal_Update and DataPortal_DeleteSelf;
 * CSLA picks insert or update from IsNew, which MarkOld in DataPortal_Fetch clears for fetched
 * objects. As a child it saves through the matching Child_ methods, and both routes share
 * InsertRow, UpdateRow and DeleteRow. Each database method opens the "Jalvovia" database from
 * configuration on its own call.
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
    /// 业主(建设单位)
    /// </summary>
    [Serializable()]
    public class ProprietorBiz : BaseInfoBiz<ProprietorBiz>
    {
        /// <summary>
        /// Fields default to "" so a newly created object binds no nulls before anything is loaded.
        /// </summary>
        private string _Code = "";
        private string _Name = "";
        private string _Address = "";
        private string _Profession = "";
        private string _Qualification = "";
        private string _LinkMan = "";
        private string _Tel = "";
        private string _Memo = "";

        public string Code
        {
            get { return _Code; }
            set
            {
                // PropertyHasChanged is raised only on a real change, and a null value is stored
                // as given; every setter in this class works the same way.
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }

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

        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// 新业主
        /// </summary>
        public static ProprietorBiz New()
        {
            // DataPortal.Create runs the empty DataPortal_Create below, so the returned object
            // keeps its field defaults and is new, which makes its first save an insert.
            return DataPortal.Create<ProprietorBiz>();
        }

        #region 数据访问
        /// <summary>
        /// Expects a reader already positioned on a row by Read. Assigning through the setters
        /// raises change notifications, so DataPortal_Fetch follows with MarkOld; database nulls
        /// come back as "" from SafeDataReader.
        /// </summary>
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("PP_ID");
            this.Code = r.GetString("PP_Code");
            this.Name = r.GetString("PP_Name");
            this.Address = r.GetString("PP_Address");
            this.Profession = r.GetString("PP_Profession");
            this.Qualification = r.GetString("PP_Qualification");
            this.LinkMan = r.GetString("PP_LinkMan");
            this.Tel = r.GetString("PP_Tel");
            this.Memo = r.GetString("PP_Memo");
        }

        /// <summary>
        /// The same nine parameters serve both INSERT and UPDATE. UPDATE uses PP_ID only to select
        /// the row, so an update never changes the Id itself.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "PP_ID", DbType.String, Id);
            db.AddInParameter(command, "PP_Code", DbType.String, Code);
            db.AddInParameter(command, "PP_Name", DbType.String, Name);
            db.AddInParameter(command, "PP_Address", DbType.String, Address);
            db.AddInParameter(command, "PP_Profession", DbType.String, Profession);
            db.AddInParameter(command, "PP_Qualification", DbType.String, Qualification);
            db.AddInParameter(command, "PP_LinkMan", DbType.String, LinkMan);
            db.AddInParameter(command, "PP_Tel", DbType.String, Tel);
            db.AddInParameter(command, "PP_Memo", DbType.String, Memo);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_Proprietor (PP_ID, PP_Code, PP_Name, PP_Address, PP_Profession, PP_Qualification, PP_LinkMan, PP_Tel, PP_Memo) VALUES (@PP_ID, @PP_Code, @PP_Name, @PP_Address, @PP_Profession, @PP_Qualification, @PP_LinkMan, @PP_Tel, @PP_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_Proprietor SET PP_Code = @PP_Code, PP_Name = @PP_Name, PP_Address = @PP_Address, PP_Profession = @PP_Profession, PP_Qualification = @PP_Qualification, PP_LinkMan = @PP_LinkMan, PP_Tel = @PP_Tel, PP_Memo = @PP_Memo WHERE PP_ID = @PP_ID");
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
            // Any count above zero returns true.
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<ProprietorBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_Proprietor WHERE PP_ID = @PP_ID");
            db.AddInParameter(command, "PP_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // A missing Id raises DataException with the table and Id in its message; if more
                // than one row matched, only the first is read.
                if (!r.Read())
                    throw new DataException("[BINF_Proprietor]" + criteria.Value + " 不存在");
                Load(r);
            }
            // MarkOld clears the new and changed state that Load left behind through the setters.
            MarkOld();
        }

        /// <summary>
        /// Child_Insert, Child_Update and Child_DeleteSelf are found by name by CSLA's child data
        /// portal when this object is saved inside a parent, and they reuse the same row methods as
        /// the root path.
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
        /// Nothing to load here: the field initializers already give a new object its empty values.
        /// </summary>
        protected override void DataPortal_Create()
        {
        }

        /// <summary>
        /// Reached for an object whose IsNew is true, such as one from New; a fetched object goes
        /// to DataPortal_Update instead.
        /// </summary>
        protected override void DataPortal_Insert()
        {
            InsertRow();
        }

        protected override void DataPortal_Update()
        {
            UpdateRow();
        }

        /// <summary>
        /// Deletes only the row carrying this object's own Id.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DeleteRow(Id);
        }
        #endregion
    }
}
