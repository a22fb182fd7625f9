/*
 * Fills the settlement review from the master contract the user selects. After a successful pick,
 * the contract is loaded by Con_MID and its amount, prepayment, parties and payment and settlement
 * modes are copied into BizObject.
 */
using System.Windows.Forms;
using Jalvovia.Core;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同结算评审：选主合同后带出合同金额、预付款、甲乙方和付款结算方式
    /// </summary>
    public partial class ConFinalReviewForm
    {
        private void GetMContractCode<T>(Control owner) where T : ContractInfoBiz<T>
        {
            if (this.BizObject == null) return;
            // A failed or cancelled selection returns before any field is touched.
            if (!ConCodeSelect.GetMContractCode(this.contractType, Context, owner, this.BizObject)) return;
            T contract = BaseInfoBiz<T>.GetById(this.BizObject.Con_MID);
            // If no contract is found for the chosen id, the copied fields keep their old values,
            // but bindings are still reset so a changed Con_MID shows.
            if (contract != null)
            {
                this.BizObject.ContractMoney = contract.ContractMoney;
                this.BizObject.ConPreMoney = contract.PreMoney;
                this.BizObject.JiaFangName = contract.JiaFangName;
                this.BizObject.YiFangName = contract.YiFangName;
                this.BizObject.PayMode = contract.PayMode;
                this.BizObject.BalanceMode = contract.BalanceMode;
            }
            this.bindingSource.ResetBindings(false);
        }
    }
}
