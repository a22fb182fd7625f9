/*
 * Repair record editor built on the base bill editor. The MatName header field gets a button that
 * picks a project machine for the bill.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械维修记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRepairRecordControl : BaseMachineBillWinControl
    {
        public MachineRepairRecordControl()
        {
        }

        public MachineRepairRecordControl(object obj)
            : base(obj)
        {
        }

        protected override string HeadPickField
        {
            get { return "MatName"; }
        }
    }
}
