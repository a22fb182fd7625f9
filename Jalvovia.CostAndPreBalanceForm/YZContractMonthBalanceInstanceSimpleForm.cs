/*
 * Hosts a YZContractBalanceInfoCtrl over YZContractMonthBalanceInstanceBiz, adjusted before
 * hosting.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class YZContractMonthBalanceInstanceSimpleForm : CustomCostInstanceForm<YZContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public YZContractMonthBalanceInstanceSimpleForm()
        {
            // Before AddWinPart, the UnitActivityName label and edit are made visible and the
            // gb_Report group is disabled.
            part = new YZContractBalanceInfoCtrl();
            (part as YZContractBalanceInfoCtrl).label_UnitActivityName.Visible = true;
            (part as YZContractBalanceInfoCtrl).Edit_UnitActivityName.Visible = true;
            (part as YZContractBalanceInfoCtrl).gb_Report.Enabled = false;
            this.AddWinPart(part);
        }
    }
}
