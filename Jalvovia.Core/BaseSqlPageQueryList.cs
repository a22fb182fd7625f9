/*
 * Base for lists that load one page of rows through a paging stored procedure. It holds the page
 * inputs, a TotalCount set by the fetch, and the SQL fragments a derived class supplies: table,
 * columns, where and order, plus the free search text. Every default is zero or an empty string,
 * so a derived constructor or the caller must set the page size and the fragments before fetching.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla;
using Csla.Core;
using Microsoft.Practices.EnterpriseLibrary;
using Csla.Data;

namespace Jalvovia.Core
{
    [Serializable()]
    public abstract class BaseSqlPageQueryList<T, C> : BusinessListBase<T, C>, IPager where T : BaseSqlPageQueryList<T, C> where C : IEditableBusinessObject
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }

        private Int32 _PageIndex = 0;


        /// <summary>
        /// 每页注数（也就是每页显示几条记录）
        /// </summary>
        public int PageSize { get { return _PageSize; } set { _PageSize = value; } }
        private Int32 _PageSize = 0;

        /// <summary>
        /// 表中总记录数
        /// </summary>
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        private Int32 _TotalCount = 0;

        /// <summary>
        /// 表名称

        /// </summary>
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        private string _TableName = "";

        /// <summary>
        /// * 是查询的所有栏位

        /// </summary>
        public string TabFiles
        {
            get { return _TabFiles; }
            set { _TabFiles = value; }
        }
        private string _TabFiles = "";

        /// <summary>
        /// 查询的条件
        /// </summary>
        public string QueryStr
        {
            get { return _QueryStr; }
            set { _QueryStr = value; }
        }

        private string _QueryStr = "";

        /// <summary>
        /// 分页排序的字符串
        /// </summary>
        public string OrderStr
        {
            get { return _OrderStr; }
            set { _OrderStr = value; }
        }

        private string _OrderStr = "";

        /// <summary>
        /// 查询条件的SQLWhere语句
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        /// <summary>
        /// A derived fetch builds this fragment as conditions that each begin with and, then stores
        /// it here.
        /// </summary>
        private string _WhereStr = "";

        /// <summary>
        /// Passes the configured instance itself as criteria, so a derived class needs a
        /// DataPortal_Fetch that takes its own type. The data portal returns a different instance,
        /// created for the fetch, which holds the loaded page.
        /// </summary>
        public static T Get(T biz)
        {
            return DataPortal.Fetch<T>(biz);
        }

    }
}
