/*
 * Plain row for material-fee actual cost analysis: a subject code and name with period and
 * cumulative actual amounts as decimals, filled from the query with no change tracking.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 材料费实际成本分析的一行：一个材料费科目本期与累计的实际成本
    /// </summary>
    [Serializable]
    public class MatFeeFactCostAnalysisItem : BaseInfoBiz<MatFeeFactCostAnalysisItem>
    {
        private string _Code = "";
        private string _Name = "";
        /// <summary>
        /// TheMoney and TotalMoney are independent; nothing here adds the period amount into the
        /// cumulative one.
        /// </summary>
        private decimal _TheMoney = 0;
        private decimal _TotalMoney = 0;

        /// <summary>
        /// All four properties are bound, at orders 0 to 3.
        /// </summary>
        [PropertyBind("科目编码", 160, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("科目名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [PropertyBind("本期实际", 110, true, 2)]
        public decimal TheMoney
        {
            get { return _TheMoney; }
            set { _TheMoney = value; }
        }

        [PropertyBind("累计实际", 110, true, 3)]
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set { _TotalMoney = value; }
        }
    }
}
