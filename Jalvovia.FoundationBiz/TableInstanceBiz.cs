/*
 * Reads and writes an instance stored as a single row of one table, keyed by the first entry of
 * Columns. Subclasses supply the table, the columns, a Load from a reader and AddParameters, which
 * must add one parameter per column, named exactly as the column. The insert, update, delete,
 * exists and fetch statements are all built from these. SaveToDb chooses between delete, update
 * and insert, while the CSLA child portal calls Child_Insert, Child_Update and Child_DeleteSelf by
 * name.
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
    /// 存于一张表一行的实例：按 Columns(首列为标识)读写该行，保存时有则改、无则插入，删除实例时删去该行
    /// </summary>
    [Serializable()]
    public abstract class TableInstanceBiz<T> : BaseInstanceBiz<T> where T : TableInstanceBiz<T>
    {
        /// <summary>
        /// 表
        /// </summary>
        protected abstract string TableName { get; }

        /// <summary>
        /// 表的列，首列为标识
        /// </summary>
        protected abstract string[] Columns { get; }

        /// <summary>
        /// 由读到的一行取得
        /// </summary>
        internal abstract void Load(SafeDataReader r);

        /// <summary>
        /// 各列的参数
        /// </summary>
        protected abstract void AddParameters(Database db, DbCommand command);

        private string KeyColumn
        {
            get { return Columns[0]; }
        }

        #region 数据访问
        protected void InsertRow()
        {
            string[] c = Columns;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // With Columns {"X_ID", "X_Name"} this produces INSERT INTO table (X_ID, X_Name)
            // VALUES (@X_ID, @X_Name).
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO " + TableName + " (" + string.Join(", ", c) + ") VALUES (@" + string.Join(", @", c) + ")");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            string[] c = Columns;
            string sets = "";
            // The loop starts at 1, so the key column stays out of SET and appears only in WHERE;
            // Columns {"X_ID", "A", "B"} give "A = @A, B = @B".
            for (int i = 1; i < c.Length; i++)
                sets += (i == 1 ? "" : ", ") + c[i] + " = @" + c[i];
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE " + TableName + " SET " + sets + " WHERE " + c[0] + " = @" + c[0]);
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM " + TableName + " WHERE " + KeyColumn + " = @" + KeyColumn);
            db.AddInParameter(command, KeyColumn, DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected bool RowExists(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM " + TableName + " WHERE " + KeyColumn + " = @" + KeyColumn);
            db.AddInParameter(command, KeyColumn, DbType.String, id);
            return Convert.ToInt32(db.ExecuteScalar(command)) > 0;
        }

        protected void DataPortal_Fetch(SingleCriteria<T, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM " + TableName + " WHERE " + KeyColumn + " = @" + KeyColumn);
            db.AddInParameter(command, KeyColumn, DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // A missing row throws a DataException naming the table and key instead of
                // returning an empty object.
                if (!r.Read())
                    throw new DataException("[" + TableName + "]" + criteria.Value + " 不存在");
                Load(r);
            }
            // MarkOld after loading makes a later save an update rather than an insert.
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

        protected override void SaveToDb()
        {
            // Deletion takes priority over everything else. Otherwise an extra COUNT query
            // decides, so a new object whose key already exists in the table updates that row
            // instead of inserting a second one.
            if (IsDeleted)
                DeleteRow(Id);
            else if (RowExists(Id))
                UpdateRow();
            else
                InsertRow();
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first; if it throws, the row is not removed.
            base.DataPortal_Delete(id);
            DeleteRow(id);
        }

        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(Id);
        }
        #endregion
    }
}
