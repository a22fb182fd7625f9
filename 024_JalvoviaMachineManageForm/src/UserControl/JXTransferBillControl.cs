using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械调拨单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class JXTransferBillControl : BaseMachineBillWinControl
    {
        public JXTransferBillControl()
        {
        }

        public JXTransferBillControl(object obj)
            : base(obj)
        {
        }
    }
}
