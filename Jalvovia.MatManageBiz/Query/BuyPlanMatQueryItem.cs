/*
 * One line of the purchase plan material ledger. It holds the plan header fields (project, code,
 * department, unit activity and date) followed by one material with its quantity, unit price,
 * amount, need date and memo. PropertyBind gives each shown column its caption, width and order.
 * PrjId and MatId have no PropertyBind, so they act as keys without a column. Summary attributes
 * request a row count under the project name and sums of quantity and amount. The setters assign
 * values directly and raise no change notice.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 采购计划材料台账行
    /// </summary>
    [Serializable]
    public class BuyPlanMatQueryItem : BaseInfoBiz<BuyPlanMatQueryItem>
    {
        private string _PrjId;
        private string _PrjName;
        private string _Code;
        private string _DeptName;
        private string _UnitActivityName;
        private SmartDate _BizDate;
        private string _MatId;
        private string _MatCode;
        private string _MatName;
        private string _MatType;
        private string _MatUnits;
        private string _MatQuality;
        private decimal _MatAmount;
        private decimal _MatPrice;
        private decimal _MatTotal;
        private SmartDate? _Date1;
        private string _Memo;

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// Counts the rows under this column, and the format appends 条, so 12 rows display as 12条.
        /// </summary>
        [Summary(SummaryType.Count, "{0:g}条")]
        [PropertyBind("项目名称", 120, true, 1)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("计划编号", 100, true, 2)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("申请部门", 100, true, 3)]
        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        [PropertyBind("单元作业", 100, true, 4)]
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set { _UnitActivityName = value; }
        }

        [PropertyBind("计划日期", 80, true, 5)]
        public SmartDate BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        public string MatId
        {
            get { return _MatId; }
            set { _MatId = value; }
        }

        [PropertyBind("材料编码", 100, true, 6)]
        public string MatCode
        {
            get { return _MatCode; }
            set { _MatCode = value; }
        }

        [PropertyBind("材料名称", 120, true, 7)]
        public string MatName
        {
            get { return _MatName; }
            set { _MatName = value; }
        }

        [PropertyBind("规格型号", 100, true, 8)]
        public string MatType
        {
            get { return _MatType; }
            set { _MatType = value; }
        }

        [PropertyBind("单位", 60, true, 9)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { _MatUnits = value; }
        }

        [PropertyBind("材质", 80, true, 10)]
        public string MatQuality
        {
            get { return _MatQuality; }
            set { _MatQuality = value; }
        }

        /// <summary>
        /// Summed over all rows, and "{0:n}" shows group separators with two decimals, so 1234.5
        /// displays as 1,234.50 under an English culture.
        /// </summary>
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind("数量", 80, true, 11)]
        public decimal MatAmount
        {
            get { return _MatAmount; }
            set { _MatAmount = value; }
        }

        /// <summary>
        /// Unit price has no Summary attribute, so no total is shown for it.
        /// </summary>
        [PropertyBind("单价", 80, true, 12)]
        public decimal MatPrice
        {
            get { return _MatPrice; }
            set { _MatPrice = value; }
        }

        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind("金额", 100, true, 13)]
        public decimal MatTotal
        {
            // The amount is stored as given, and nothing here computes it from quantity times
            // price.
            get { return _MatTotal; }
            set { _MatTotal = value; }
        }

        /// <summary>
        /// 需用日期，没有时为 null
        /// </summary>
        [PropertyBind("需用日期", 80, true, 14)]
        public SmartDate? Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        [PropertyBind("备注", 120, true, 15)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }
}
