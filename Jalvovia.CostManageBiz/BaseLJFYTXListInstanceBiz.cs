/*
 * Base for monthly 临建费用 amortisation documents, holding a project month and an LJFYTXList of
 * details. Year and month work as they do in the cost-fact list base, but this class has no save
 * or delete logic of its own.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 临建费用摊销单据基类：一个项目一个月，明细为 LJFYTXList
    /// </summary>
    [Serializable]
    public class BaseLJFYTXListInstanceBiz<T> : BaseInstanceBiz<T>, IMonth
        where T : BaseLJFYTXListInstanceBiz<T>
    {
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        /// <summary>
        /// Created here so SubList is never null on a new instance; the setter replaces it without
        /// raising a change.
        /// </summary>
        private LJFYTXList _SubList = new LJFYTXList();

        public string DisplayMonth
        {
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }

        public int BizYear
        {
            get { return _BizYear; }
            set
            {
                // The value is compared first, so assigning the current year raises no
                // PropertyHasChanged.
                if (_BizYear != value)
                {
                    _BizYear = value;
                    PropertyHasChanged("BizYear");
                }
            }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set
            {
                if (_BizMonth != value)
                {
                    _BizMonth = value;
                    PropertyHasChanged("BizMonth");
                }
            }
        }

        public LJFYTXList SubList
        {
            get { return _SubList; }
            set { _SubList = value; }
        }
    }
}
