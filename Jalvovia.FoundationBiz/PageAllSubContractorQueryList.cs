/*
 * Pages through BINF_FenBao rows that have FB_HeGe = 1, optionally narrowed by FenBaoType, and
 * loads each row as an AllSubContractorBiz.
 */
using System;
using Csla.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 合格分包商分页查询(分页报表控件用：Execute 按 PageIndex、PageSize、QueryStr 取一页)
    /// </summary>
    [Serializable()]
    public class PageAllSubContractorQueryList : BaseFoundationPageQueryList<PageAllSubContractorQueryList, AllSubContractorBiz>, Jalvovia.Core.Interface.IExecute
    {
        public PageAllSubContractorQueryList()
            : base("BINF_FenBao", "FB")
        {
        }

        private int _FenBaoType = 0;

        /// <summary>
        /// 分包类别：1 专业(主营)分包(FB_Type 0)，2 劳务分包(FB_Type 1)，0 全部
        /// </summary>
        public int FenBaoType
        {
            get { return _FenBaoType; }
            set { _FenBaoType = value; }
        }

        /// <summary>
        /// 按当前的页码、页大小和查询条件重新取数
        /// </summary>
        public bool Execute()
        {
            // Fetches a fresh list with this object as the query, then replaces this list's items
            // and TotalCount in place, so controls bound to it keep the same instance.
            // ResetBindings refreshes them once, and the method returns true in every case.
            PageAllSubContractorQueryList result = Get(this);
            RaiseListChangedEvents = false;
            Items.Clear();
            foreach (AllSubContractorBiz item in result)
                Add(item);
            RaiseListChangedEvents = true;
            TotalCount = result.TotalCount;
            ResetBindings();
            return true;
        }

        protected override string GetWhere(PageAllSubContractorQueryList biz)
        {
            string whereStr = " and FB_HeGe = 1";
            if (biz.FenBaoType > 0)
                whereStr += " and FB_Type = " + (biz.FenBaoType - 1);
            FenBaoType = biz.FenBaoType;
            return whereStr;
        }

        protected override AllSubContractorBiz LoadItem(SafeDataReader reader)
        {
            AllSubContractorBiz item = new AllSubContractorBiz();
            item.Load(reader);
            return item;
        }
    }
}
