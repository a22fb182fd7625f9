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
    /// 费用科目(YWCB_CostSubject)
    /// </summary>
    [Serializable()]
    public class CostSubject : EditTreeChildItem<CostSubject>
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
            Id = r.GetString("Ja_Id");
            this.Code = r.GetString("Ja_Code");
            this.Name = r.GetString("Ja_CostSubjectName");
            this.Wbs = r.GetString("Ja_Wbs");
            this.Pwbs = r.GetString("Ja_Pwbs");
            this.Memo = r.GetString("Ja_Memo");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "Ja_Id", DbType.String, Id);
            db.AddInParameter(command, "Ja_Code", DbType.String, Code);
            db.AddInParameter(command, "Ja_CostSubjectName", DbType.String, Name);
            db.AddInParameter(command, "Ja_Wbs", DbType.String, Wbs);
            db.AddInParameter(command, "Ja_Pwbs", DbType.String, Pwbs);
            db.AddInParameter(command, "Ja_Memo", DbType.String, Memo);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT Ja_Wbs FROM YWCB_CostSubject WHERE Ja_Pwbs = @Ja_Pwbs");
                db.AddInParameter(command, "Ja_Pwbs", DbType.String, Pwbs);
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
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO YWCB_CostSubject (Ja_Id, Ja_Code, Ja_CostSubjectName, Ja_Wbs, Ja_Pwbs, Ja_Memo) VALUES (@Ja_Id, @Ja_Code, @Ja_CostSubjectName, @Ja_Wbs, @Ja_Pwbs, @Ja_Memo)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE YWCB_CostSubject SET Ja_Code = @Ja_Code, Ja_CostSubjectName = @Ja_CostSubjectName, Ja_Wbs = @Ja_Wbs, Ja_Pwbs = @Ja_Pwbs, Ja_Memo = @Ja_Memo WHERE Ja_Id = @Ja_Id");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM YWCB_CostSubject WHERE Ja_Id = @Ja_Id");
            db.AddInParameter(command, "Ja_Id", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM YWCB_CostSubject WHERE Ja_Id = @Ja_Id");
            db.AddInParameter(command, "Ja_Id", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<CostSubject, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM YWCB_CostSubject WHERE Ja_Id = @Ja_Id");
            db.AddInParameter(command, "Ja_Id", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[YWCB_CostSubject]" + criteria.Value + " 不存在");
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
