/*
 * Loads one page of a search over a table whose columns share a prefix, through stored procedure
 * ST_SqlPageQueryList, passing the table, field list, WHERE text and ORDER BY text as strings.
 * Derived lists supply the table and prefix, may add fixed conditions through GetWhere, and turn
 * each row into an item with LoadItem. The total row count comes back in an output parameter.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 供货商、分包商库的分页查询：按名称、编码或简码查找，按编码排序
    /// </summary>
    [Serializable()]
    public abstract class BaseFoundationPageQueryList<T, C> : BaseSqlPageQueryList<T, C>
        where T : BaseFoundationPageQueryList<T, C>
        where C : BaseInstanceBiz<C>
    {
        private string _Prefix;

        /// <param name="tableName">表</param>
        /// <param name="prefix">列名前缀(SI、FB)</param>
        protected BaseFoundationPageQueryList(string tableName, string prefix)
        {
            TableName = " " + tableName + " ";
            TabFiles = " * ";
            OrderStr = " ORDER BY " + prefix + "_Code ";
            _Prefix = prefix;
        }

        /// <summary>
        /// 固定的查询条件(以 " and " 开头)
        /// </summary>
        protected virtual string GetWhere(T biz)
        {
            return "";
        }

        /// <summary>
        /// 由读到的一行生成列表项
        /// </summary>
        protected abstract C LoadItem(SafeDataReader reader);

        protected void DataPortal_Fetch(T biz)
        {
            string whereStr = GetWhere(biz);
            if (!String.IsNullOrEmpty(biz.QueryStr))
            {
                // Single quotes are doubled because the text is placed inside quoted SQL literals.
                string value = biz.QueryStr.Replace("'", "''");
                // The search condition is appended after the fixed conditions. For example, prefix
                // FB and search text a'b give " and (FB_Name like '%a''b%' or FB_Code like
                // '%a''b%' or FB_JM like '%a''b%')". {1} is replaced before {0}, so search text
                // containing {1} is not rewritten.
                whereStr += " and ({1}_Name like '%{0}%' or {1}_Code like '%{0}%' or {1}_JM like '%{0}%')".Replace("{1}", _Prefix).Replace("{0}", value);
            }
            WhereStr = whereStr;
            PageIndex = biz.PageIndex;
            PageSize = biz.PageSize;
            QueryStr = biz.QueryStr;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_SqlPageQueryList");
            db.AddInParameter(cmd, "@PageIndex", DbType.Int32, biz.PageIndex);
            db.AddInParameter(cmd, "@PageSize", DbType.Int32, biz.PageSize);
            db.AddInParameter(cmd, "@tbName", DbType.String, TableName);
            db.AddInParameter(cmd, "@tbFields", DbType.String, TabFiles);
            db.AddInParameter(cmd, "@strWhere", DbType.String, whereStr);
            db.AddInParameter(cmd, "@StrOrder", DbType.String, OrderStr);
            db.AddOutParameter(cmd, "@Total", DbType.Int32, 32);
            // Turned off so that no ListChanged event fires for each added row, and turned back on
            // once the reader is closed.
            RaiseListChangedEvents = false;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (reader.Read())
                {
                    C item = LoadItem(reader);
                    // Marked old so that items read from the database are not treated as new.
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
            // Read after the reader is disposed, because ADO.NET fills an output parameter only
            // after the reader has been closed.
            TotalCount = Convert.ToInt32(db.GetParameterValue(cmd, "@Total"));
        }
    }
}
