/*
 * Editor for machine maintenance and repair plans. It inherits all behavior from
 * BaseMachineBillWinControl and declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械保养维修计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineMaintainPlanControl : BaseMachineBillWinControl
    {
        public MachineMaintainPlanControl()
        {
        }

        public MachineMaintainPlanControl(object obj)
            : base(obj)
        {
        }
    }
}
