/*
 * Display row for a purchase plan that has no purchase task yet. It holds the plan code, project
 * name, plan date and the person who drew it up, with grid captions, widths and order set by
 * PropertyBind. The setters assign values directly and raise no change notice.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 未下达采购任务的采购计划
    /// </summary>
    [Serializable]
    public class BuyPlanMatInfoItem : BaseInfoBiz<BuyPlanMatInfoItem>
    {
        private string _Code;
        private string _PrjName;
        /// <summary>
        /// SmartDate allows the plan date to be empty.
        /// </summary>
        private SmartDate _BizDate;
        private string _Person;

        [PropertyBind("计划编号", 120, true, 1)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("项目名称", 150, true, 2)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("计划日期", 80, true, 3)]
        public SmartDate BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        [PropertyBind("编制人", 80, true, 4)]
        public string Person
        {
            get { return _Person; }
            set { _Person = value; }
        }
    }
}
