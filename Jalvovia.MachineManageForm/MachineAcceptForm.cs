/*
 * Flow form over MachineAcceptBillBiz hosting a MachineAcceptBillCtrl; new records take their unit
 * name from the project name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 进场机械设备验收表单
    /// </summary>
    public class MachineAcceptForm : CustomFlowForm<MachineAcceptBillBiz>
    {
        private MachineAcceptBillCtrl part;

        public MachineAcceptForm()
        {
            part = new MachineAcceptBillCtrl();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool ret = false;
            ret = base.DoNew();
            // Runs after base.DoNew, so the copied project name is that of the newly created
            // object.
            BizObject.UnitName = BizObject.PrjName;

            return ret;
        }
    }
}
