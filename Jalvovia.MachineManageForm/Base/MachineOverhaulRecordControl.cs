/*
 * Overhaul record editor that adds nothing to the base bill editor and has no header pick button.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械大修记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineOverhaulRecordControl : BaseMachineBillWinControl
    {
        public MachineOverhaulRecordControl()
        {
        }

        public MachineOverhaulRecordControl(object obj)
            : base(obj)
        {
        }
    }
}
