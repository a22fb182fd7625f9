/*
 * Hosts FenbaoContractFinalBalanceMainCtrlEx over the BaoYie
 * FenbaoContractFinalBalanceInstanceBiz; the name is fully qualified because the imported
 * CostAndPreBalanceBiz namespace has its own type of that name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 分包合同决算
    /// </summary>
    public class FenbaoContractFinalBalanceInstanceFormEx : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public FenbaoContractFinalBalanceInstanceFormEx()
        {
            part = new FenbaoContractFinalBalanceMainCtrlEx();
            this.AddWinPart(part);
        }
    }
}
