/*
 * Builds pick lists of one project's equipment rows from a table named by each subclass.
 * DataPortal_Fetch maps the subclass's six Columns onto fixed aliases, pads missing fields with
 * constants, appends ExtraColumns, and adds a LIKE test on the code and name columns when Filter
 * is set. Each row becomes a new C filled first by its Fetch and then by FetchMore, so subclasses
 * can read extra columns without rewriting the query.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 设备选择列表基类：派生类给出设备所在的表及其编码、名称、规格、单位列，
    /// 按项目(@PrjID)取行，Filter 非空时按编码或名称模糊检索
    /// </summary>
    [Serializable]
    public abstract class SelectEquipmentInfoList<T, C> : CustomCodeList<T, C>
        where T : SelectEquipmentInfoList<T, C>
        where C : MachineInfo, new()
    {
        private string _PrjId = "";
        /// <summary>
        /// 项目标识
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 表名
        /// </summary>
        protected abstract string Table { get; }

        /// <summary>
        /// 材料标识、编码、名称、规格、单位、备注各列(按此顺序)
        /// </summary>
        protected virtual string[] Columns
        {
            // Overrides must return at least six entries in this order; each is pasted into the
            // SELECT unquoted, so an entry may be a SQL literal such as '' when the table lacks
            // that column.
            get { return new string[] { "MatID", "MatCode", "MatName", "MatType", "MatUnit", "Memo" }; }
        }

        /// <summary>
        /// 另取的列(以逗号开头)，由 FetchMore 读出
        /// </summary>
        protected virtual string ExtraColumns
        {
            // Appended right after the Memo alias, so it must begin with a comma: ",A,B" yields
            // "... AS Memo,A,B FROM ..."; the empty default adds nothing.
            get { return ""; }
        }

        protected virtual void FetchMore(C info, SafeDataReader dr)
        {
        }

        protected void DataPortal_Fetch(T criteria)
        {
            // Change notifications stay off and the list stays writable only while rows are added;
            // both are restored once the reader is done, leaving a read-only list.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            string[] c = Columns;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Constant Power, Factory, FactoryID, FactoryMonth, OriginalValue and NowValue columns
            // give every table the same result shape.
            string sql = "SELECT ID," + c[0] + " AS MatID," + c[1] + " AS MatCode," + c[2] + " AS MatName," + c[3] + " AS MatType," + c[4] + " AS MatUnit,"
                + "'' AS Power,'' AS Factory,'' AS FactoryID,'' AS FactoryMonth,0 AS OriginalValue,0 AS NowValue," + c[5] + " AS Memo" + ExtraColumns + " FROM " + Table + " WHERE PrjID=@PrjID";
            // A Filter of "ab" becomes the pattern "%ab%", matching any code or name containing
            // ab; a null or empty Filter adds neither the clause nor the @Filter parameter, so
            // both checks must stay in step.
            if (!string.IsNullOrEmpty(criteria.Filter))
                sql += " AND (" + c[1] + " LIKE @Filter OR " + c[2] + " LIKE @Filter)";
            sql += " ORDER BY " + c[1];
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjID", DbType.String, criteria.PrjId);
            if (!string.IsNullOrEmpty(criteria.Filter))
                db.AddInParameter(cmd, "@Filter", DbType.String, "%" + criteria.Filter + "%");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    C info = new C();
                    info.Fetch(dr);
                    FetchMore(info, dr);
                    this.Add(info);
                }
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
