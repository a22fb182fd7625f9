// TechResultRegisterInstanceBiz, which TechResultRegisterQueryListBiz and the registration forms of
// Jalvovia.ProjectManageForm use. It writes the columns of KJ_TechResultRegisterList that TechResultPivotQueryListBiz
// reads (PrjId, PrjName, Class, SubClass, BizDate; ReportDate for the register query).
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 科技成果登记
    /// </summary>
    [Serializable]
    public class TechResultRegisterInstanceBiz : BaseInstanceBiz<TechResultRegisterInstanceBiz>
    {
        /// <summary>
        /// Starts as "" rather than null, so a record that is never fetched still writes an empty
        /// string into the Class column.
        /// </summary>
        private string _Class = "";
        /// <summary>
        /// 成果类别
        /// </summary>
        [PropertyBind("成果类别", 120, true, 1)]
        public string Class
        {
            get { return _Class; }
            set
            {
                // The value is compared first, so rebinding the same text raises no
                // PropertyHasChanged and does not mark the record changed.
                if (_Class != value)
                {
                    _Class = value;
                    PropertyHasChanged("Class");
                }
            }
        }

        private string _SubClass = "";
        /// <summary>
        /// 成果子类
        /// </summary>
        [PropertyBind("成果子类", 120, true, 2)]
        public string SubClass
        {
            get { return _SubClass; }
            set
            {
                if (_SubClass != value)
                {
                    _SubClass = value;
                    PropertyHasChanged("SubClass");
                }
            }
        }

        /// <summary>
        /// 提交时写登记表：先删后插
        /// </summary>
        protected override void SaveToDb()
        {
            // The register table is written only when the save is a commit action; other saves
            // return here and leave KJ_TechResultRegisterList untouched.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Removing any existing row with the same Id first means a record committed twice
            // leaves one row, not two.
            DeleteRow(db, this.Id);
            DbCommand cmd = db.GetSqlStringCommand("INSERT INTO KJ_TechResultRegisterList (Id,PrjId,PrjName,Class,SubClass,BizDate,ReportDate,Memo) VALUES (@Id,@PrjId,@PrjName,@Class,@SubClass,@BizDate,@ReportDate,@Memo)");
            db.AddInParameter(cmd, "@Id", DbType.String, this.Id);
            db.AddInParameter(cmd, "@PrjId", DbType.String, this.PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, this.PrjName);
            db.AddInParameter(cmd, "@Class", DbType.String, this.Class);
            db.AddInParameter(cmd, "@SubClass", DbType.String, this.SubClass);
            // SmartDate.DBValue gives DBNull for an empty date, so a blank BizDate or ReportDate
            // is stored as NULL and not as a minimum date.
            db.AddInParameter(cmd, "@BizDate", DbType.DateTime, this.BizDate.DBValue);
            db.AddInParameter(cmd, "@ReportDate", DbType.DateTime, this.ReportDate.DBValue);
            db.AddInParameter(cmd, "@Memo", DbType.String, this.Memo);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 无实例数据时从登记表读取
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<TechResultRegisterInstanceBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM KJ_TechResultRegisterList WHERE Id=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, criteria.Value);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // An Id with no row in the register table makes the fetch fail with an exception
                // rather than return an empty record.
                if (!dr.Read())
                    throw new Exception("科技成果登记不存在！");
                Id = dr.GetString("Id");
                PrjId = dr.GetString("PrjId");
                PrjName = dr.GetString("PrjName");
                // The backing fields are set directly, which skips PropertyHasChanged, so loading
                // Class and SubClass does not count as an edit.
                _Class = dr.GetString("Class");
                _SubClass = dr.GetString("SubClass");
                BizDate = dr.GetSmartDate("BizDate");
                ReportDate = dr.GetSmartDate("ReportDate");
                Memo = dr.GetString("Memo");
            }
            // A record read back from the register table only exists there because it was
            // committed, so it is flagged as committed to match.
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The register row is deleted before the base delete runs, so the pivot and register
            // queries stop counting the record.
            DeleteRow(DatabaseFactory.CreateDatabase("Jalvovia"), id);
            base.DataPortal_Delete(id);
        }

        /// <summary>
        /// Shared by SaveToDb and DataPortal_Delete; an Id with no row simply deletes nothing.
        /// </summary>
        private static void DeleteRow(Database db, string id)
        {
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM KJ_TechResultRegisterList WHERE Id=@Id");
            db.AddInParameter(cmd, "@Id", DbType.String, id);
            db.ExecuteNonQuery(cmd);
        }
    }
}
