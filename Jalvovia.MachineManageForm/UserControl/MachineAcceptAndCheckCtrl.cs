/*
 * Editor for machine acceptance and inspection bills. It inherits all behavior from
 * BaseMachineBillWinControl and declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械验收及检查单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAcceptAndCheckCtrl : BaseMachineBillWinControl
    {
        public MachineAcceptAndCheckCtrl()
        {
        }

        public MachineAcceptAndCheckCtrl(object obj)
            : base(obj)
        {
        }
    }
}
