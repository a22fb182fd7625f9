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
    /// WBS模板目录
    /// </summary>
    [Serializable()]
    public class DictionaryDirInfo : EditTreeChildItem<DictionaryDirInfo>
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
            Id = r.GetString("WT_ID");
            this.Code = r.GetString("WT_Code");
            this.Name = r.GetString("WT_Name");
            this.Wbs = r.GetString("WT_WBS");
            this.Pwbs = r.GetString("WT_PWBS");
            this.PrjID = r.GetString("WT_PrjID");
            this.Memo = r.GetString("WT_Memo");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "WT_ID", DbType.String, Id);
            db.AddInParameter(command, "WT_Code", DbType.String, Code);
            db.AddInParameter(command, "WT_Name", DbType.String, Name);
            db.AddInParameter(command, "WT_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "WT_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "WT_PrjID", DbType.String, PrjID);
            db.AddInParameter(command, "WT_Memo", DbType.String, Memo);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT WT_WBS FROM BINF_WBSTemplateDir WHERE WT_PWBS = @WT_PWBS AND WT_PrjID = @WT_PrjID");
                db.AddInParameter(command, "WT_PWBS", DbType.String, Pwbs);
                db.AddInParameter(command, "WT_PrjID", DbType.String, PrjID);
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
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_WBSTemplateDir (WT_ID, WT_Code, WT_Name, WT_WBS, WT_PWBS, WT_PrjID, WT_Memo) VALUES (@WT_ID, @WT_Code, @WT_Name, @WT_WBS, @WT_PWBS, @WT_PrjID, @WT_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_WBSTemplateDir SET WT_Code = @WT_Code, WT_Name = @WT_Name, WT_WBS = @WT_WBS, WT_PWBS = @WT_PWBS, WT_PrjID = @WT_PrjID, WT_Memo = @WT_Memo WHERE WT_ID = @WT_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_WBSTemplateDir WHERE WT_ID = @WT_ID");
            db.AddInParameter(command, "WT_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM BINF_WBSTemplateDir WHERE WT_ID = @WT_ID");
            db.AddInParameter(command, "WT_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<DictionaryDirInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_WBSTemplateDir WHERE WT_ID = @WT_ID");
            db.AddInParameter(command, "WT_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[BINF_WBSTemplateDir]" + criteria.Value + " 不存在");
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
