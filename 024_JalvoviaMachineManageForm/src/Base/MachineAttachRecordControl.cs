using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械随机附件资料工具记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAttachRecordControl : BaseMachineBillWinControl
    {
        public MachineAttachRecordControl()
        {
        }

        public MachineAttachRecordControl(object obj)
            : base(obj)
        {
        }
    }
}
