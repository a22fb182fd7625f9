/*
 * Transfer bill editor for confirming receipt. It reuses JXTransferBillControl unchanged,
 * including its Add handler, and declares just the two constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械调拨单编辑(调入确认)
    /// </summary>
    [ToolboxItem(false)]
    public class JXTransferBillControlEx : JXTransferBillControl
    {
        public JXTransferBillControlEx()
        {
        }

        public JXTransferBillControlEx(object obj)
            : base(obj)
        {
        }
    }
}
