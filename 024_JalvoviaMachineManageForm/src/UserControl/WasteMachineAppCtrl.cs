using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械报废申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMachineAppCtrl : BaseMachineBillWinControl
    {
        public WasteMachineAppCtrl()
        {
        }

        public WasteMachineAppCtrl(object obj)
            : base(obj)
        {
        }
    }
}
