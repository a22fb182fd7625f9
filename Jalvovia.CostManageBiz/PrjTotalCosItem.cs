/*
 * Plain data row for the project monthly cost summary. It holds a cost code, a name and six
 * amounts: a this-month value (The) and a cumulative value (Total) for each of the YS, MB and SJ
 * groups. Every setter assigns the field directly without calling PropertyHasChanged, so setting
 * values through these properties raises no change notification.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总表的一行：预算(YS)、目标(MB)、实际(SJ)各有本月(The)与累计(Total)金额
    /// </summary>
    [Serializable]
    public class PrjTotalCosItem : BaseInfoBiz<PrjTotalCosItem>
    {
        private string _CostCode = "";
        private string _CostName = "";
        private decimal _YSTheMoney = 0;
        private decimal _YSTotalMoney = 0;
        private decimal _MBTheMoney = 0;
        private decimal _MBTotalMoney = 0;
        private decimal _SJTheMoney = 0;
        private decimal _SJTotalMoney = 0;

        public PrjTotalCosItem()
        {
            // Created as a child, so it is saved only as part of its containing list.
            MarkAsChild();
        }

        /// <summary>
        /// Held as a string even though its label is 序号, so codes with leading zeros or separators
        /// keep their exact text.
        /// </summary>
        [PropertyBind("序号", 60, true, 0)]
        public string CostCode
        {
            get { return _CostCode; }
            set { _CostCode = value; }
        }

        [PropertyBind("项目", 200, true, 1)]
        public string CostName
        {
            get { return _CostName; }
            set { _CostName = value; }
        }

        /// <summary>
        /// Each The and Total pair is a separate field. Nothing here checks that a cumulative
        /// amount includes its month amount.
        /// </summary>
        [PropertyBind("预算本月", 100, true, 2)]
        public decimal YSTheMoney
        {
            get { return _YSTheMoney; }
            set { _YSTheMoney = value; }
        }

        [PropertyBind("预算累计", 100, true, 3)]
        public decimal YSTotalMoney
        {
            get { return _YSTotalMoney; }
            set { _YSTotalMoney = value; }
        }

        [PropertyBind("目标本月", 100, true, 4)]
        public decimal MBTheMoney
        {
            get { return _MBTheMoney; }
            set { _MBTheMoney = value; }
        }

        [PropertyBind("目标累计", 100, true, 5)]
        public decimal MBTotalMoney
        {
            get { return _MBTotalMoney; }
            set { _MBTotalMoney = value; }
        }

        [PropertyBind("实际本月", 100, true, 6)]
        public decimal SJTheMoney
        {
            get { return _SJTheMoney; }
            set { _SJTheMoney = value; }
        }

        [PropertyBind("实际累计", 100, true, 7)]
        public decimal SJTotalMoney
        {
            get { return _SJTotalMoney; }
            set { _SJTotalMoney = value; }
        }
    }
}
