/*
 * Own-machine registration editor that derives from OwnMachineInCheckControl without changing it.
 * It declares a parameterless constructor and one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 自有机械登记编辑(按设备类别编码)
    /// </summary>
    [ToolboxItem(false)]
    public class OwnMachineInCheckControl_OBVANOR : OwnMachineInCheckControl
    {
        public OwnMachineInCheckControl_OBVANOR()
        {
        }

        public OwnMachineInCheckControl_OBVANOR(object obj)
            : base(obj)
        {
        }
    }
}
