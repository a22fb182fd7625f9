/*
 * Editor for monthly reports on machine intact and utilization rates. It inherits all behavior
 * from BaseMachineBillWinControl and declares two constructors.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械完好率及利用率月报编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineIntactRateCtrl : BaseMachineBillWinControl
    {
        public MachineIntactRateCtrl()
        {
        }

        public MachineIntactRateCtrl(object obj)
            : base(obj)
        {
        }
    }
}
