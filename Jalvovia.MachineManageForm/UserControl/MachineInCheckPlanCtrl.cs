/*
 * Editor for machine arrival plans. It inherits all behavior from BaseMachineBillWinControl and
 * declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械进场计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineInCheckPlanCtrl : BaseMachineBillWinControl
    {
        public MachineInCheckPlanCtrl()
        {
        }

        public MachineInCheckPlanCtrl(object obj)
            : base(obj)
        {
        }
    }
}
