/*
 * One settlement row of the contract measurement ledger: project and unit names, a year and month,
 * the contract's id and name, six summed money columns, progress and memo text, and a SmartDate.
 * Setters store values directly with no change tracking. It is the row type of
 * ContractCostQueryItemByMatType.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 合同计量明细台账的一行：一份合同一个月的结算确认
    /// </summary>
    [Serializable]
    public class ContractCostQueryItem : BaseInfoBiz<ContractCostQueryItem>
    {
        private string _PrjName = "";
        private string _UnitName = "";
        /// <summary>
        /// BizYear and BizMonth default to 0, which is not a real month, so a row the query leaves
        /// unfilled shows 0 for both.
        /// </summary>
        private int _BizYear = 0;
        private int _BizMonth = 0;
        /// <summary>
        /// ContractId has no PropertyBind; of the two contract fields, only ContractName is bound.
        /// </summary>
        private string _ContractId = "";
        private string _ContractName = "";
        /// <summary>
        /// The six money fields are independent: JiafangAffirmValue is not derived from the
        /// project, change and compensation amounts, so their sum need not equal it.
        /// </summary>
        private decimal _JiafangProjectValue = 0;
        private decimal _JiafangChangeValue = 0;
        private decimal _JiafangCompensationValue = 0;
        private decimal _JiafangAffirmValue = 0;
        private decimal _OtherMoney = 0;
        private decimal _TaxMoney = 0;
        private string _ScheduleDescription = "";
        private string _Memo = "";
        /// <summary>
        /// BizDate starts as a default SmartDate and is unbound. Nothing ties it to BizYear and
        /// BizMonth, so the three can differ.
        /// </summary>
        private SmartDate _BizDate = new SmartDate();

        [PropertyBind("项目名称", 120, true, 0)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("单位", 120, true, 1)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// The bound order runs 0 to 12 across thirteen properties, skipping ContractId and
        /// BizDate.
        /// </summary>
        [PropertyBind("年", 50, true, 2)]
        public int BizYear
        {
            get { return _BizYear; }
            set { _BizYear = value; }
        }

        [PropertyBind("月", 40, true, 3)]
        public int BizMonth
        {
            get { return _BizMonth; }
            set { _BizMonth = value; }
        }

        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        [PropertyBind("合同名称", 160, true, 4)]
        public string ContractName
        {
            get { return _ContractName; }
            set { _ContractName = value; }
        }

        /// <summary>
        /// Sum summaries sit on all six money columns and on none of the text or date columns;
        /// "{0}" is a composite format placeholder.
        /// </summary>
        [PropertyBind("工程款", 100, true, 5)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal JiafangProjectValue
        {
            get { return _JiafangProjectValue; }
            set { _JiafangProjectValue = value; }
        }

        [PropertyBind("变更款", 100, true, 6)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal JiafangChangeValue
        {
            get { return _JiafangChangeValue; }
            set { _JiafangChangeValue = value; }
        }

        [PropertyBind("索赔款", 100, true, 7)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal JiafangCompensationValue
        {
            get { return _JiafangCompensationValue; }
            set { _JiafangCompensationValue = value; }
        }

        [PropertyBind("确认金额", 100, true, 8)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal JiafangAffirmValue
        {
            get { return _JiafangAffirmValue; }
            set { _JiafangAffirmValue = value; }
        }

        [PropertyBind("其他款", 100, true, 9)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal OtherMoney
        {
            get { return _OtherMoney; }
            set { _OtherMoney = value; }
        }

        [PropertyBind("税金", 100, true, 10)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal TaxMoney
        {
            get { return _TaxMoney; }
            set { _TaxMoney = value; }
        }

        /// <summary>
        /// ScheduleDescription is free text, and this class puts no limit on its length.
        /// </summary>
        [PropertyBind("形象进度", 160, true, 11)]
        public string ScheduleDescription
        {
            get { return _ScheduleDescription; }
            set { _ScheduleDescription = value; }
        }

        [PropertyBind("备注", 160, true, 12)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public SmartDate BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }
    }
}
