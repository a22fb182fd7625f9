/*
 * Accident record editor built on the base bill editor. The MatName header field gets a button
 * that picks a project machine for the bill.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械事故记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAccidentRecordControl : BaseMachineBillWinControl
    {
        public MachineAccidentRecordControl()
        {
        }

        public MachineAccidentRecordControl(object obj)
            : base(obj)
        {
        }

        protected override string HeadPickField
        {
            get { return "MatName"; }
        }
    }
}
