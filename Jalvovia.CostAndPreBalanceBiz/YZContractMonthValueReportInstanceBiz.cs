// Used by YZContractValueReportQueryListBiz and Jalvovia.CostAndPreBalanceForm's value report screens: the company's
// month value report of an owner contract, settled by the project's work packages (ActivityInfoList).
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class YZContractMonthValueReportInstanceBiz : CustomYZContractMonthValueReportInstanceBiz<YZContractMonthValueReportInstanceBiz, PaperActivityCostFinishedListBiz>
    {
        /// <summary>
        /// 工作包结算明细，选定项目后读取
        /// </summary>
        public PaperActivityCostFinishedListBiz ActivityInfoList
        {
            get
            {
                LoadSubList();
                return _SubList;
            }
        }

        protected override PaperActivityCostFinishedListBiz FetchSubList()
        {
            return string.IsNullOrEmpty(PrjId) ? null : PaperActivityCostFinishedListBiz.GetByBillObject(this);
        }
    }
}
