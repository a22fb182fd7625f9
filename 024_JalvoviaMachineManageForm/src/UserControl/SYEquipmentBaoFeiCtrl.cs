using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 仪器设备报废单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentBaoFeiCtrl : BaseMachineBillWinControl
    {
        public SYEquipmentBaoFeiCtrl()
        {
        }

        public SYEquipmentBaoFeiCtrl(object obj)
            : base(obj)
        {
        }
    }
}
