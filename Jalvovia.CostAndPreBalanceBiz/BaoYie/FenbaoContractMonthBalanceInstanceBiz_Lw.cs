// Used by FenbaoMonthBalanceInstanceForm_Lw and FenbaoContractMonthBalanceMainCtrl_Lw: the
// labour (Lw) subcontract month balance: its detail with the cost parts (FenbaoItemFinishedListEx_Lw,
// CB_FenbaoItemFinishedList_Lw), and the balanced part and the shares of the value that
// FenbaoContractBalanceInfoCtrl_2j1 shows.
using System;

namespace Jalvovia.CostAndPreBalanceBiz.BaoYie
{
    /// <summary>
    /// Adds to the shared month-balance logic its own detail list and table, a balance-part text
    /// and three money shares.
    /// </summary>
    [Serializable()]
    public class FenbaoContractMonthBalanceInstanceBiz_Lw : CustomFenbaoContractMonthBalanceInstanceBiz<FenbaoContractMonthBalanceInstanceBiz_Lw, FenbaoItemFinishedListEx_Lw>
    {
        protected override FenbaoItemFinishedListEx_Lw FetchSubList()
        {
            // Loaded by contract and by this balance's Id, so choosing another contract reloads
            // the rows for the same balance.
            return FenbaoItemFinishedListEx_Lw.GetByInstanceId(ContractId, Id);
        }

        protected override string DetailTable
        {
            // Rows of this table whose InstanceId equals the balance Id are deleted together with
            // the balance.
            get { return "CB_FenbaoItemFinishedList_Lw"; }
        }

        private string _BalancePart = "";
        /// <summary>
        /// 结算部位
        /// </summary>
        public string BalancePart
        {
            get { return _BalancePart; }
            set
            {
                // Each setter stores and reports only a real change, so assigning the current
                // value leaves the balance clean.
                if (_BalancePart != value)
                {
                    _BalancePart = value;
                    PropertyHasChanged("BalancePart");
                }
            }
        }

        /// <summary>
        /// Stored as entered, without rounding. Nothing here ties the three shares to each other or
        /// to JiafangProjectValue.
        /// </summary>
        private double _SafeBuildMoney = 0;
        /// <summary>
        /// 其中：安全文明施工费
        /// </summary>
        public double SafeBuildMoney
        {
            get { return _SafeBuildMoney; }
            set
            {
                if (_SafeBuildMoney != value)
                {
                    _SafeBuildMoney = value;
                    PropertyHasChanged("SafeBuildMoney");
                }
            }
        }

        private double _ProjectScheduleMoney = 0;
        /// <summary>
        /// 其中：工程进度费
        /// </summary>
        public double ProjectScheduleMoney
        {
            get { return _ProjectScheduleMoney; }
            set
            {
                if (_ProjectScheduleMoney != value)
                {
                    _ProjectScheduleMoney = value;
                    PropertyHasChanged("ProjectScheduleMoney");
                }
            }
        }

        private double _ProjectQualityMoney = 0;
        /// <summary>
        /// 其中：工程质量费
        /// </summary>
        public double ProjectQualityMoney
        {
            get { return _ProjectQualityMoney; }
            set
            {
                if (_ProjectQualityMoney != value)
                {
                    _ProjectQualityMoney = value;
                    PropertyHasChanged("ProjectQualityMoney");
                }
            }
        }
    }
}
