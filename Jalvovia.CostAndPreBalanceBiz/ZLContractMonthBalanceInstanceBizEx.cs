// Used by the query lists of rental contracts (ZLContractBalanceQueryListBizEx): the month balance of rental contracts, written on commit to JS_ZLContractMonthBalanceConfirm.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class ZLContractMonthBalanceInstanceBizEx : ContractMonthBalanceInstanceBaseBiz<ZLContractMonthBalanceInstanceBizEx>
    {
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            if (IsDeleted)
                DeleteMonthBalance("JS_ZLContractMonthBalanceConfirm", Id);
            else
                SaveMonthBalance("JS_ZLContractMonthBalanceConfirm", "UnitName");
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteMonthBalance("JS_ZLContractMonthBalanceConfirm", id);
        }
    }
}
