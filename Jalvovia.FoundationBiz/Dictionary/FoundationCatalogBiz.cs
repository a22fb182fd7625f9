using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 字典目录
    /// </summary>
    [Serializable()]
    public class FoundationCatalogBiz : ModifyTreeInfo<FoundationCatalogBiz>
    {
        private string _Memo = "";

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

        #region 数据访问
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("DC_ID");
            this.Code = r.GetString("DC_Code");
            this.Name = r.GetString("DC_Name");
            this.Wbs = r.GetString("DC_WBS");
            this.Pwbs = r.GetString("DC_PWBS");
            this.Memo = r.GetString("DC_Memo");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "DC_ID", DbType.String, Id);
            db.AddInParameter(command, "DC_Code", DbType.String, Code);
            db.AddInParameter(command, "DC_Name", DbType.String, Name);
            db.AddInParameter(command, "DC_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "DC_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "DC_Memo", DbType.String, Memo);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT DC_WBS FROM DSYS_Data_DictClass WHERE DC_PWBS = @DC_PWBS");
                db.AddInParameter(command, "DC_PWBS", DbType.String, Pwbs);
                int max = 0;
                using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
                {
                    while (r.Read())
                    {
                        string sibling = r.GetString(0);
                        int n;
                        if (sibling.Length > Pwbs.Length && int.TryParse(sibling.Substring(Pwbs.Length), out n) && n > max)
                            max = n;
                    }
                }
                Wbs = Pwbs + (max + 1).ToString("000");
            }
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO DSYS_Data_DictClass (DC_ID, DC_Code, DC_Name, DC_WBS, DC_PWBS, DC_Memo) VALUES (@DC_ID, @DC_Code, @DC_Name, @DC_WBS, @DC_PWBS, @DC_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE DSYS_Data_DictClass SET DC_Code = @DC_Code, DC_Name = @DC_Name, DC_WBS = @DC_WBS, DC_PWBS = @DC_PWBS, DC_Memo = @DC_Memo WHERE DC_ID = @DC_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM DSYS_Data_DictClass WHERE DC_ID = @DC_ID");
            db.AddInParameter(command, "DC_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM DSYS_Data_DictClass WHERE DC_ID = @DC_ID");
            db.AddInParameter(command, "DC_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<FoundationCatalogBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM DSYS_Data_DictClass WHERE DC_ID = @DC_ID");
            db.AddInParameter(command, "DC_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[DSYS_Data_DictClass]" + criteria.Value + " 不存在");
                Load(r);
            }
            MarkOld();
        }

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
