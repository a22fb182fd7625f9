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
    /// 字典项
    /// </summary>
    [Serializable()]
    public class FoundationDicBiz : ModifyTreeInfo<FoundationDicBiz>
    {
        private string _MID = "";
        private string _ZJCode = "";

        public string MID
        {
            get { return _MID; }
            set
            {
                if (_MID != value)
                {
                    _MID = value;
                    PropertyHasChanged("MID");
                }
            }
        }

        [PropertyBind("助记码", 80, true, 2)]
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

        #region 数据访问
        internal void Load(SafeDataReader r)
        {
            Id = r.GetString("DI_ID");
            this.Code = r.GetString("DI_Code");
            this.Name = r.GetString("DI_Name");
            this.Wbs = r.GetString("DI_WBS");
            this.Pwbs = r.GetString("DI_PWBS");
            this.MID = r.GetString("DI_DCID");
            this.ZJCode = r.GetString("DI_ZJCode");
        }

        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "DI_ID", DbType.String, Id);
            db.AddInParameter(command, "DI_Code", DbType.String, Code);
            db.AddInParameter(command, "DI_Name", DbType.String, Name);
            db.AddInParameter(command, "DI_WBS", DbType.String, Wbs);
            db.AddInParameter(command, "DI_PWBS", DbType.String, Pwbs);
            db.AddInParameter(command, "DI_DCID", DbType.String, MID);
            db.AddInParameter(command, "DI_ZJCode", DbType.String, ZJCode);
        }

        protected void InsertRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT DI_WBS FROM DSYS_Data_DictInfo WHERE DI_PWBS = @DI_PWBS AND DI_DCID = @DI_DCID");
                db.AddInParameter(command, "DI_PWBS", DbType.String, Pwbs);
                db.AddInParameter(command, "DI_DCID", DbType.String, MID);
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
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO DSYS_Data_DictInfo (DI_ID, DI_Code, DI_Name, DI_WBS, DI_PWBS, DI_DCID, DI_ZJCode) VALUES (@DI_ID, @DI_Code, @DI_Name, @DI_WBS, @DI_PWBS, @DI_DCID, @DI_ZJCode)");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE DSYS_Data_DictInfo SET DI_Code = @DI_Code, DI_Name = @DI_Name, DI_WBS = @DI_WBS, DI_PWBS = @DI_PWBS, DI_DCID = @DI_DCID, DI_ZJCode = @DI_ZJCode WHERE DI_ID = @DI_ID");
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected static void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM DSYS_Data_DictInfo WHERE DI_ID = @DI_ID");
            db.AddInParameter(command, "DI_ID", DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected static bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM DSYS_Data_DictInfo WHERE DI_ID = @DI_ID");
            db.AddInParameter(command, "DI_ID", DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<FoundationDicBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM DSYS_Data_DictInfo WHERE DI_ID = @DI_ID");
            db.AddInParameter(command, "DI_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                if (!r.Read())
                    throw new DataException("[DSYS_Data_DictInfo]" + criteria.Value + " 不存在");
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
