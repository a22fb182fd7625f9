/*
 * Editor for registering fixed-asset machines. It takes all of its behavior from
 * BaseMachineBillWinControl and declares a parameterless constructor and one that forwards the
 * object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 固定资产机械登记编辑
    /// </summary>
    [ToolboxItem(false)]
    public class FixedMachineInCheckControl : BaseMachineBillWinControl
    {
        public FixedMachineInCheckControl()
        {
        }

        public FixedMachineInCheckControl(object obj)
            : base(obj)
        {
        }
    }
}
