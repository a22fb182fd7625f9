using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csla;
using Csla.Data;
using System.Collections;

namespace Jalvovia.Core
{
    /// <summary>
    /// 分页列表
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="C"></typeparam>
    [Serializable()]
    public abstract class BasePageQueryList<T, C> : BusinessListBase<T, C>
            where T : BasePageQueryList<T, C>
            where C : Csla.Core.IEditableBusinessObject
    {
        /// <summary>
        /// Static, so one list is shared by every instance of the same closed T,C type. Once set,
        /// it is reused by later fetches of that type for the same project and function.
        /// </summary>
        public static IQueryable<C> BizList;

        private static readonly object _bizListLock = new object();

        private static string _bizListPrjId;

        private static string _bizListFunId;

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public int TotalCount { get; private set; }

        public string QueryStr { get; set; }

        public IList<C> CurrentList{get;set;}
       
        /// <summary>
        /// 项
        /// </summary>
        public string PrjId { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public string FunId { get; set;}

        
        protected void DataPortal_Fetch(T biz)
        {
            lock (_bizListLock)
            {
                // GetAllList runs while the shared list is unset or was loaded for another
                // project or function. Its override is expected to assign BizList.
                if (BizList == null || biz.PrjId != _bizListPrjId || biz.FunId != _bizListFunId)
                {
                    GetAllList(biz.PrjId, biz.FunId);
                    _bizListPrjId = biz.PrjId;
                    _bizListFunId = biz.FunId;
                }

                // When a query is given, the GetConditionList override is expected to fill
                // CurrentList. If it leaves CurrentList null, the full list is used instead.
                if (biz.QueryStr != null && !biz.QueryStr.Equals(string.Empty))
                    GetConditionList(biz);
                

                if (biz.QueryStr == null || biz.QueryStr.Equals("")
                    || CurrentList==null)
                {
                    CurrentList = new List<C>();
                    foreach (C item in BizList)
                    {
                        CurrentList.Add(item);
                    }
                }
            }
            // Counted before paging, so TotalCount is the size of the whole filtered list, not of
            // the page.
            TotalCount = CurrentList.Count();

            // PageIndex is 1-based: page 3 with size 10 skips 20 items and takes 10. A PageSize of
            // 0 yields an empty page.
            var items = CurrentList.Select(c => c)
                .Skip(((biz.PageIndex - 1) * biz.PageSize))
                .Take(biz.PageSize).ToList();
            
            if (items != null)
            {
                foreach (C item in items)
                {
                    this.Add(item);
                }
            }
        }

        public virtual void GetConditionList(T biz)
        {
        }
        /// <summary>
        /// Replaces the shared list for every instance of this type, not just for biz.
        /// </summary>
        public virtual void GetConditionList(T biz,IQueryable<C> bizList)
        {
            BizList = bizList;
            _bizListPrjId = biz.PrjId;
            _bizListFunId = biz.FunId;
            GetConditionList(biz);
        }
        public virtual void GetAllList(string prjId, string funId)
        {
        }
        
        /// <summary>
        /// 静态工厂方法
        /// </summary>
        /// <param name="biz"></param>
        public static T Get(T biz)
        {
            return DataPortal.Fetch<T>(biz);
        }
    }
}
