/*
 * Editor for machine disposal applications. It inherits all behavior from
 * BaseMachineBillWinControl and declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械处置申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineDealWithApplyCtrl : BaseMachineBillWinControl
    {
        public MachineDealWithApplyCtrl()
        {
        }

        public MachineDealWithApplyCtrl(object obj)
            : base(obj)
        {
        }
    }
}
