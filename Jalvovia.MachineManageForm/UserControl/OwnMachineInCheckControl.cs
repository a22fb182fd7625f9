/*
 * Editor for registering own machines. It inherits all behavior from BaseMachineBillWinControl and
 * declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 自有机械登记编辑
    /// </summary>
    [ToolboxItem(false)]
    public class OwnMachineInCheckControl : BaseMachineBillWinControl
    {
        public OwnMachineInCheckControl()
        {
        }

        public OwnMachineInCheckControl(object obj)
            : base(obj)
        {
        }
    }
}
