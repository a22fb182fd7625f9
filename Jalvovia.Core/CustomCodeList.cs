/*
 * Generic read-only CSLA list base that derived lists extend with their own fetch logic. T names
 * the concrete list, so the static GetListData methods return it typed through the data portal,
 * with or without the list itself as criteria. It adds a Filter string and an AutoSynchronize flag
 * for derived code to consult, and leaves Execute and Current to be overridden.
 */
using System;
using Csla;

using Microsoft.Practices.EnterpriseLibrary.Data;  

namespace Jalvovia.Core
{
    [Serializable()]
    public class CustomCodeList<T, C> : ReadOnlyListBase<T, C>, 
        Jalvovia.Core.Interface.ISelect<C>, Jalvovia.Core.Interface.IExecute
        where T : CustomCodeList<T, C>
    {
        private string filter;
        /// <summary>
        /// WherePart Condition
        /// </summary>
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// if the Diffgram update to database automaticlly
        /// 将DataSet Diffgram的修改回写到数据库这个功能，默认不开启
        /// </summary>
        private bool _AutoSynchronize;
        public bool AutoSynchronize
        {
            get { return _AutoSynchronize; }
            set { _AutoSynchronize = value; }
        }


        /// <summary>
        /// for computing
        /// </summary>
        /// <returns></returns>
        public virtual bool Execute()
        {
            // The base always throws, so any caller of Execute depends on a derived list
            // overriding it.
            throw new NotSupportedException();
        }

        public virtual C Current
        {
            get { throw new NotSupportedException(); }
        }

        protected CustomCodeList()
        {
            filter = "";
            _AutoSynchronize = false;

            // With IsReadOnly set to false, the list accepts additions and removals after
            // construction.
            this.IsReadOnly = false;
        }

        public static T GetListData()
        {
            return DataPortal.Fetch<T>();
        }

        public static T GetListData(T list)
        {
            // Passes the list instance itself as the fetch criteria, so a derived fetch can read
            // its Filter and other settings.
            return DataPortal.Fetch<T>(list);
        }

    }


}
