/*
 * Editor for machine provisioning. It inherits all behavior from BaseMachineBillWinControl and
 * declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械配置情况编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineProvideCtrl : BaseMachineBillWinControl
    {
        public MachineProvideCtrl()
        {
        }

        public MachineProvideCtrl(object obj)
            : base(obj)
        {
        }
    }
}
