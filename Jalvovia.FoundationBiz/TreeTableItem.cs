/*
 * Reads and writes one item of a tree-shaped table whose rows carry id, code, name, WBS and parent
 * WBS columns, an optional group column and one last text column, all addressed by position in
 * Columns. FetchList reads a whole table, or one group, into a list in WBS order. Load and
 * AddParameters map the seven positions to properties, and the insert, update, delete and fetch
 * statements are built from the same array. Top-level saves use the DataPortal_ overrides and list
 * saves use the Child_ methods, and both end in the same row helpers.
 */
using System;
using System.ComponentModel;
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
    /// 树形资料表的一项：标识、编码、名称、WBS、上级WBS 列，可带分组列(所属的列表)，末列为一个文字列；
    /// 新项没有 WBS 时取上级(及同组)下的下一个三位号
    /// </summary>
    [Serializable()]
    public abstract class TreeTableItem<T> : EditTreeChildItem<T> where T : TreeTableItem<T>
    {
        /// <summary>
        /// 表
        /// </summary>
        protected abstract string TableName { get; }

        /// <summary>
        /// 列：标识、编码、名称、WBS、上级WBS、分组(没有时为 null)、末列
        /// </summary>
        protected abstract string[] Columns { get; }

        /// <summary>
        /// 分组列的值，默认为 PrjID
        /// </summary>
        protected virtual string GroupValue
        {
            get { return PrjID; }
            set { PrjID = value; }
        }

        /// <summary>
        /// 末列的值
        /// </summary>
        protected abstract string LastValue { get; set; }

        /// <summary>
        /// 把表中的各项(有分组列时只取 group 组的)按 WBS 顺序读入 list；asChild 时各项标为子对象
        /// </summary>
        internal static void FetchList(BindingList<T> list, string group, bool asChild)
        {
            // A throwaway instance is created only to read the instance-level TableName and
            // Columns; passing true lets Activator use a non-public constructor.
            TreeTableItem<T> item = (T)Activator.CreateInstance(typeof(T), true);
            string[] c = item.Columns;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // When Columns[5] is null the whole table is read; otherwise only rows whose group
            // column equals group are read.
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM " + item.TableName + (c[5] == null ? "" : " WHERE " + c[5] + " = @" + c[5]) + " ORDER BY " + c[3]);
            if (c[5] != null)
                db.AddInParameter(command, c[5], DbType.String, group);
            list.RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    T row = (T)Activator.CreateInstance(typeof(T), true);
                    row.Load(r);
                    if (asChild)
                        row.DoMarkAsChild();
                    // Rows are marked child only on request but always marked old, so saving them
                    // later updates instead of inserting.
                    row.DoMarkAsOld();
                    list.Add(row);
                }
            }
            list.RaiseListChangedEvents = true;
        }

        private string IdColumn
        {
            get { return Columns[0]; }
        }

        #region 数据访问
        internal void Load(SafeDataReader r)
        {
            string[] c = Columns;
            Id = r.GetString(c[0]);
            this.Code = r.GetString(c[1]);
            this.Name = r.GetString(c[2]);
            this.Wbs = r.GetString(c[3]);
            this.Pwbs = r.GetString(c[4]);
            // Without a group column, GroupValue is left untouched.
            if (c[5] != null)
                this.GroupValue = r.GetString(c[5]);
            this.LastValue = r.GetString(c[6]);
        }

        private void AddParameters(Database db, DbCommand command)
        {
            string[] c = Columns;
            // The values array must line up with Columns position by position, so Columns must
            // hold exactly seven entries. Null columns are skipped, so GroupValue is sent only
            // when a group column exists.
            object[] values = { Id, Code, Name, Wbs, Pwbs, GroupValue, LastValue };
            for (int i = 0; i < c.Length; i++)
                if (c[i] != null)
                    db.AddInParameter(command, c[i], DbType.String, values[i]);
        }

        protected void InsertRow()
        {
            string[] c = Columns;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A WBS is generated only for an item that has none; a WBS set by the caller is
            // inserted as given.
            if (string.IsNullOrEmpty(Wbs))
            {
                DbCommand command = db.GetSqlStringCommand("SELECT " + c[3] + " FROM " + TableName + " WHERE " + c[4] + " = @" + c[4] + (c[5] == null ? "" : " AND " + c[5] + " = @" + c[5]));
                db.AddInParameter(command, c[4], DbType.String, Pwbs);
                if (c[5] != null)
                    db.AddInParameter(command, c[5], DbType.String, GroupValue);
                int max = 0;
                using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
                {
                    while (r.Read())
                    {
                        string sibling = r.GetString(0);
                        int n;
                        // The part of each sibling's WBS after the parent's WBS is parsed as a
                        // number. Siblings with a non-numeric tail, or no longer than the parent,
                        // are skipped.
                        if (sibling.Length > Pwbs.Length && int.TryParse(sibling.Substring(Pwbs.Length), out n) && n > max)
                            max = n;
                    }
                }
                // Example: parent '001' with siblings '001001' and '001004' gives max 4 and a new
                // WBS of '001005'; with no siblings the result is '001001'. Past 999 the format
                // gives four digits, e.g. '1000'.
                Wbs = Pwbs + (max + 1).ToString("000");
            }
            string names = "", values = "";
            // Null columns are skipped, so the group column appears in the insert only when the
            // table has one.
            foreach (string column in c)
                if (column != null)
                {
                    names += (names == "" ? "" : ", ") + column;
                    values += (values == "" ? "@" : ", @") + column;
                }
            DbCommand insert = db.GetSqlStringCommand("INSERT INTO " + TableName + " (" + names + ") VALUES (" + values + ")");
            AddParameters(db, insert);
            db.ExecuteNonQuery(insert);
        }

        protected void UpdateRow()
        {
            string sets = "";
            // Starts at 1, so the id column appears only in WHERE; the group column is updated too
            // when it exists.
            for (int i = 1; i < Columns.Length; i++)
                if (Columns[i] != null)
                    sets += (sets == "" ? "" : ", ") + Columns[i] + " = @" + Columns[i];
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand update = db.GetSqlStringCommand("UPDATE " + TableName + " SET " + sets + " WHERE " + IdColumn + " = @" + IdColumn);
            AddParameters(db, update);
            db.ExecuteNonQuery(update);
        }

        protected void DeleteRow(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM " + TableName + " WHERE " + IdColumn + " = @" + IdColumn);
            db.AddInParameter(command, IdColumn, DbType.String, id);
            db.ExecuteNonQuery(command);
        }

        protected void DataPortal_Fetch(SingleCriteria<T, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM " + TableName + " WHERE " + IdColumn + " = @" + IdColumn);
            db.AddInParameter(command, IdColumn, DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // A missing id throws a DataException with the table and id in its message.
                if (!r.Read())
                    throw new DataException("[" + TableName + "]" + criteria.Value + " 不存在");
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

        /// <summary>
        /// Create reads nothing from the database, so a new item starts with whatever values its
        /// fields are initialised to.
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
