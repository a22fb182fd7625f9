/*
 * Editor for machine rental applications. It inherits all behavior from BaseMachineBillWinControl
 * and declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械租赁申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRentApplyCtrl : BaseMachineBillWinControl
    {
        public MachineRentApplyCtrl()
        {
        }

        public MachineRentApplyCtrl(object obj)
            : base(obj)
        {
        }
    }
}
