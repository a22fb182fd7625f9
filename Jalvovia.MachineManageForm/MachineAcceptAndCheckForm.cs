/*
 * Flow form over MachineAcceptAndCheckBiz hosting a MachineAcceptAndCheckCtrl; new records take
 * their unit name from the project name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 进场机械设备验收检查单表单
    /// </summary>
    public class MachineAcceptAndCheckForm : CustomFlowForm<MachineAcceptAndCheckBiz>
    {
        private MachineAcceptAndCheckCtrl part;

        public MachineAcceptAndCheckForm()
        {
            part = new MachineAcceptAndCheckCtrl();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool ret = false;
            ret = base.DoNew();
            // Set after base.DoNew prepares the object; unlike the fixed-machine form, no unit id
            // is set here.
            BizObject.UnitName = BizObject.PrjName;

            return ret;
        }
    }
}
