/*
 * Hosts the same YZContractBalanceInfoCtrl as YZContractMonthBalanceInstanceSimpleForm, but keeps
 * the control's default visibility and enabled state.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using System.Windows.Forms;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class YZContractMonthBalanceInstanceSimpleForm_2J1 : CustomCostInstanceForm<YZContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public YZContractMonthBalanceInstanceSimpleForm_2J1()
        {
            part = new CostAndPreBalanceForm.UserControl.YZContractBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
