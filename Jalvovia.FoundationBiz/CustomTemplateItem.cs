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
    /// 自定义模板目录
    /// </summary>
    [Serializable()]
    public class CustomTemplateItem : EditTreeChildItem<CustomTemplateItem>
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
            Id = r.GetString("CT_ID");
            this.Code = r.GetString("CT_Code");
            this.Name = r.GetString("CT_Name");
            this.Wbs = r.GetString("CT_WBS");
            this.Pwbs = r.GetString("CT_PWBS");
            this.PrjID = r.GetString("CT_PrjID");
            this.Memo = r.GetString("CT_Memo");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "CT_ID", DbType.String, Id);
            db.AddInParameter(command, "CT_Code", DbType.String, Code);
            db.AddInParameter(command, "CT_Name", DbType.String, Name);
            db.AddInParameter(command, "CT_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "CT_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "CT_PrjID", DbType.String, PrjID);
            db.AddInParameter(command, "CT_Memo", DbType.String, Memo);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT CT_WBS FROM BINF_CustomTemplate WHERE CT_PWBS = @CT_PWBS AND CT_PrjID = @CT_PrjID");
                db.AddInParameter(command, "CT_PWBS", DbType.String, Pwbs);
                db.AddInParameter(command, "CT_PrjID", DbType.String, PrjID);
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
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO BINF_CustomTemplate (CT_ID, CT_Code, CT_Name, CT_WBS, CT_PWBS, CT_PrjID, CT_Memo) VALUES (@CT_ID, @CT_Code, @CT_Name, @CT_WBS, @CT_PWBS, @CT_PrjID, @CT_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE BINF_CustomTemplate SET CT_Code = @CT_Code, CT_Name = @CT_Name, CT_WBS = @CT_WBS, CT_PWBS = @CT_PWBS, CT_PrjID = @CT_PrjID, CT_Memo = @CT_Memo WHERE CT_ID = @CT_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_CustomTemplate WHERE CT_ID = @CT_ID");
            db.AddInParameter(command, "CT_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM BINF_CustomTemplate WHERE CT_ID = @CT_ID");
            db.AddInParameter(command, "CT_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<CustomTemplateItem, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_CustomTemplate WHERE CT_ID = @CT_ID");
            db.AddInParameter(command, "CT_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[BINF_CustomTemplate]" + criteria.Value + " 不存在");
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
