/*
 * Editor for machine acceptance bills. It inherits all behavior from BaseMachineBillWinControl and
 * declares a parameterless constructor and one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械验收单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAcceptBillCtrl : BaseMachineBillWinControl
    {
        public MachineAcceptBillCtrl()
        {
        }

        public MachineAcceptBillCtrl(object obj)
            : base(obj)
        {
        }
    }
}
