/*
 * Hosts FenbaoContractMonthBalanceMainCtrlEx over the BaoYie
 * FenbaoContractMonthBalanceInstanceBiz, with the contract money locked on the panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 分包结算
    /// </summary>
    public class FenbaoMonthBalanceInstanceFormEx : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceFormEx()
        {
            // CanModifyContractMoney is set to false on the nested info control before AddWinPart
            // hosts the panel; the cast is needed because the field is typed BaseModifyCtrl.
            part = new FenbaoContractMonthBalanceMainCtrlEx();
            (part as FenbaoContractMonthBalanceMainCtrlEx).fenbaoContractBalanceInfoCtrl1.CanModifyContractMoney = false;
            this.AddWinPart(part);
        }
    }
}
