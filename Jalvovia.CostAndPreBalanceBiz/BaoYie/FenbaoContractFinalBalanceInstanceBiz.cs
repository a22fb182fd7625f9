// Used by FenbaoContractFinalBalanceInstanceFormEx and _SELRANEX: the BaoYie subcontract final
// balance: the final balance of a subcontract with, as its detail, the contract's items and the amounts
// finished in all its month balances (FenbaoItemFinalFinishedListBiz), shown read-only.
using System;

namespace Jalvovia.CostAndPreBalanceBiz.BaoYie
{
    [Serializable]
    public class FenbaoContractFinalBalanceInstanceBiz : FenbaoContractFinalBalanceInstanceBiz<FenbaoContractFinalBalanceInstanceBiz>, ILoadSubList
    {
        private FenbaoItemFinalFinishedListBiz _SubList;
        private string _SubListContractId = "";

        /// <summary>
        /// 结算明细：合同清单项及其各月累计完成量
        /// </summary>
        public FenbaoItemFinalFinishedListBiz SubList
        {
            get { return _SubList; }
        }

        public void LoadSubList()
        {
            if (string.IsNullOrEmpty(ContractId) || SubListLoaded)
                return;
            _SubList = FenbaoItemFinalFinishedListBiz.GetByContract(ContractId);
            _SubListContractId = ContractId;
        }

        public bool SubListLoaded
        {
            get { return _SubList != null && _SubListContractId == ContractId; }
            set { if (!value) _SubListContractId = ""; }
        }
    }
}
