// Used by the query lists of other contracts (QTContractBalanceQueryListBiz ...): the month balance of other contracts, written on commit to JS_OtherContractMonthBalanceConfirm.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class QTContractMonthBalanceInstanceBiz : ContractMonthBalanceInstanceBaseBiz<QTContractMonthBalanceInstanceBiz>
    {
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            if (IsDeleted)
                DeleteMonthBalance("JS_OtherContractMonthBalanceConfirm", Id);
            else
                SaveMonthBalance("JS_OtherContractMonthBalanceConfirm", "UnitName");
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteMonthBalance("JS_OtherContractMonthBalanceConfirm", id);
        }
    }
}
