/*
 * Row of target-versus-actual figures for a cost subject: code, name, target, period actual,
 * cumulative actual and a completion percentage, all plain values filled from the query.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 成本目标执行分析的一行：一个成本科目的目标、本期实际与累计实际
    /// </summary>
    [Serializable]
    public class CostTargetFinishAnalysisItem : BaseInfoBiz<CostTargetFinishAnalysisItem>
    {
        /// <summary>
        /// Every property is bound: Code and Name at orders 0 and 1, and the four amounts at 2 to
        /// 5.
        /// </summary>
        private string _Code = "";
        private string _Name = "";
        private decimal _PlanMoney = 0;
        private decimal _TheMoney = 0;
        private decimal _TotalMoney = 0;
        /// <summary>
        /// FinishRate is held as delivered; nothing here divides TotalMoney by PlanMoney, so
        /// changing either one leaves it unchanged.
        /// </summary>
        private decimal _FinishRate = 0;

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

        [PropertyBind("目标成本", 110, true, 2)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { _PlanMoney = value; }
        }

        [PropertyBind("本期实际", 110, true, 3)]
        public decimal TheMoney
        {
            get { return _TheMoney; }
            set { _TheMoney = value; }
        }

        [PropertyBind("累计实际", 110, true, 4)]
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set { _TotalMoney = value; }
        }

        [PropertyBind("完成%", 110, true, 5)]
        public decimal FinishRate
        {
            get { return _FinishRate; }
            set { _FinishRate = value; }
        }
    }
}
