// Used by FenbaoContractFinalBalanceInstanceFormEx and FenbaoContractFinalBalanceMainCtrl_SELRANEX:
// the subcontract final balance main control whose detail tab the SELRANEX variant replaces; the detail tab
// shows the detail (SubList) of the BaoYie final balance.
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class FenbaoContractFinalBalanceMainCtrlEx : FenbaoContractFinalBalanceMainCtrl
    {
        public FenbaoContractFinalBalanceMainCtrlEx()
        {
        }

        /// <summary>
        /// 结算明细页显示 BaoYie 竣工结算的明细(合同清单项的累计完成量)
        /// </summary>
        public override void Rebind()
        {
            this.fenbaoContractFinalBalanceCtrl1.BizObject = this.BizObject;
            this.fenbaoContractFinalBalanceCtrl1.Rebind();
            this.fenbaoItemListModifyCtrl1.BizObject = (this.BizObject as Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractFinalBalanceInstanceBiz)?.SubList;
            this.fenbaoItemListModifyCtrl1.Rebind();
        }
    }
}
