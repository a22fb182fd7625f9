using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械报废记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineBaoFeiRecordControl : BaseMachineBillWinControl
    {
        public MachineBaoFeiRecordControl()
        {
        }

        public MachineBaoFeiRecordControl(object obj)
            : base(obj)
        {
        }
    }
}
