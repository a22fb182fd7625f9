/*
 * Window for entering unit staff wages: the CustomFlowForm base, typed to StaffWageMonthInputBiz,
 * hosts one StaffWageMonthInPutCtrl.
 */
using Jalvovia.CostManageBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageForm.UserCtrl;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 单位人员工资录入窗体
    /// </summary>
    public class StaffWageMonthInPutForm : CustomFlowForm<StaffWageMonthInputBiz>
    {
        private StaffWageMonthInPutCtrl part;

        public StaffWageMonthInPutForm()
        {
            part = new StaffWageMonthInPutCtrl();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }
    }
}
