/*
 * One row of the actual-versus-collected comparison, made of plain properties with no change
 * tracking, filled from query results and shown through PropertyBind captions.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 实际发生额与归集额比对的一行：一个成本科目
    /// </summary>
    [Serializable]
    public class CostFactInputQueryItem : BaseInfoBiz<CostFactInputQueryItem>
    {
        /// <summary>
        /// Every string starts empty and every amount starts at zero, so an unfilled row reads as
        /// blank text and 0.
        /// </summary>
        private string _Wbs = "";
        private string _Pwbs = "";
        private string _Code = "";
        private string _Name = "";
        private string _CostSubjectType = "";
        private double _DP_FactMoney = 0;
        private double _DP_CalcMoney = 0;
        /// <summary>
        /// DP_SubMoney is stored, not derived; nothing here subtracts DP_CalcMoney from
        /// DP_FactMoney, so whatever fills the row must keep the three consistent.
        /// </summary>
        private double _DP_SubMoney = 0;

        /// <summary>
        /// Wbs, Pwbs and CostSubjectType carry no PropertyBind, unlike the five bound properties
        /// numbered 0 to 4.
        /// </summary>
        public string Wbs
        {
            get { return _Wbs; }
            set { _Wbs = value; }
        }

        public string Pwbs
        {
            get { return _Pwbs; }
            set { _Pwbs = value; }
        }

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

        public string CostSubjectType
        {
            get { return _CostSubjectType; }
            set { _CostSubjectType = value; }
        }

        /// <summary>
        /// The amounts are double, whereas most sibling rows use decimal, so moving values between
        /// them needs an explicit conversion.
        /// </summary>
        [PropertyBind("实际发生额", 110, true, 2)]
        public double DP_FactMoney
        {
            get { return _DP_FactMoney; }
            set { _DP_FactMoney = value; }
        }

        [PropertyBind("归集金额", 110, true, 3)]
        public double DP_CalcMoney
        {
            get { return _DP_CalcMoney; }
            set { _DP_CalcMoney = value; }
        }

        [PropertyBind("差额", 110, true, 4)]
        public double DP_SubMoney
        {
            get { return _DP_SubMoney; }
            set { _DP_SubMoney = value; }
        }
    }
}
