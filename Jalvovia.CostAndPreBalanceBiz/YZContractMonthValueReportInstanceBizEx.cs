// Used by YZContractValueReportQueryListBizEx and Jalvovia.CostAndPreBalanceForm's YZContractMonthValueReportInstanceFormEx2:
// the company's month value report of an owner contract, settled by the contract's budgets (BudgetBookFinishedList).
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class YZContractMonthValueReportInstanceBizEx : CustomYZContractMonthValueReportInstanceBiz<YZContractMonthValueReportInstanceBizEx, CorpBudgetBookFinishedListBiz>
    {
        /// <summary>
        /// 预算结算明细，选定合同后读取
        /// </summary>
        public CorpBudgetBookFinishedListBiz BudgetBookFinishedList
        {
            get
            {
                LoadSubList();
                return _SubList;
            }
        }

        protected override CorpBudgetBookFinishedListBiz FetchSubList()
        {
            return string.IsNullOrEmpty(ContractId) ? null : CorpBudgetBookFinishedListBiz.GetByBillObject(this);
        }
    }
}
