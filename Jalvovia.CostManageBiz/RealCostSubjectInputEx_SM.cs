/*
 * Holds one cost subject line of an actual-cost entry: identity and tree position (CostId, Code,
 * Name, Wbs, Pwbs, CostSubjectType) plus two amounts and a memo.
 * RealCostSubjectInputListEx_SM.Fetch fills every field from a row.
 * RealCostInputExBaseBiz.SaveToDb writes CostId, Name, Code, Memo, CostMoney and CalMoney to a sub
 * row, but not Wbs, Pwbs or CostSubjectType.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本录入的一个成本科目：Wbs/Pwbs 组成科目树，CostMoney 为本月录入金额，CalMoney 为台账归集金额
    /// </summary>
    [Serializable]
    public class RealCostSubjectInputEx_SM : BaseInfoBiz<RealCostSubjectInputEx_SM>
    {
        private string _CostId = "";
        private string _Code = "";
        private string _Name = "";
        private string _Wbs = "";
        private string _Pwbs = "";
        private string _CostSubjectType = "";
        private decimal _CostMoney = 0;
        private decimal _CalMoney = 0;
        private string _Memo = "";

        public string CostId
        {
            get { return _CostId; }
            set { _CostId = value; }
        }

        /// <summary>
        /// The last PropertyBind argument orders the columns Name, Code, CostMoney, Memo, CalMoney,
        /// which is not declaration order.
        /// </summary>
        [PropertyBind("编码", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("名称", 160, true, 0)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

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

        public string CostSubjectType
        {
            get { return _CostSubjectType; }
            set { _CostSubjectType = value; }
        }

        [PropertyBind("金额", 120, true, 2)]
        public decimal CostMoney
        {
            get { return _CostMoney; }
            // Only CostMoney and Memo call PropertyHasChanged, and only when the value differs;
            // CalMoney and the identity fields are set silently.
            set
            {
                if (_CostMoney != value)
                {
                    _CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }

        [PropertyBind("归集金额", 120, true, 4)]
        public decimal CalMoney
        {
            get { return _CalMoney; }
            // CalMoney is copied from the fetched row and written back unchanged on save; nothing
            // here recomputes it.
            set { _CalMoney = value; }
        }

        [PropertyBind("备注", 200, true, 3)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
