/*
 * Reuses BudgetBookInfo unchanged in behaviour. Money1 and ProfitRate are overridden only to
 * attach their own column captions, widths and, for Money1, a sum total; both pass values straight
 * through to the base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Jalvovia.Core;
using System.Linq.Expressions;
using System.Linq;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 业务预算书标题，其它费用类型，其他预算汇总表数据
    /// </summary>
    [Serializable]
    public class SubjectBookInfo : BudgetBookInfo
    {

        [PropertyBind("责任成本（元）",100,true,100)]
        [SummaryAttribute(SummaryType.Sum)]
        public override double  Money1
        {
            get
            {
                return base.Money1;
            }
            set
            {
                base.Money1 = value;
            }
        }

        /// <summary>
        /// Only the getter is overridden here, and unlike Money1 this column carries no summary
        /// attribute.
        /// </summary>
        [PropertyBind("责任利润(%)", 100, true,100)]
        public override double? ProfitRate
        {
            get
            {
                return base.ProfitRate;
            }
        }
    }
}
