/*
 * Three flow forms share MachineBuyPlanControl as their single part. The first two bind it to
 * MachinePurchaseBiz and differ only by name. The yearly form binds it to MachinePurchaseByYearBiz
 * and sets IsByYear on the control.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachinePurchasePlanForm : CustomFlowForm<MachinePurchaseBiz>
    {
        private BaseModifyCtrl part;
        public MachinePurchasePlanForm()
        {
            part = new MachineBuyPlanControl();
            AddWinPart(part);
        }
    }

    public class TMachineBuyPlanForm : CustomFlowForm<MachinePurchaseBiz>
    {
        private BaseModifyCtrl part;
        public TMachineBuyPlanForm()
        {
            part = new MachineBuyPlanControl();
            AddWinPart(part);
        }
    }
    /// <summary>
    /// 机械设备年度需求计划表
    /// </summary>
    public class MachineYearPurchasePlanForm : CustomFlowForm<MachinePurchaseByYearBiz>
    {
        private BaseModifyCtrl part;
        public MachineYearPurchasePlanForm()
        {
            part = new MachineBuyPlanControl();
            ((part as MachineBuyPlanControl)).IsByYear = true;
            AddWinPart(part);
        }
    }
}
