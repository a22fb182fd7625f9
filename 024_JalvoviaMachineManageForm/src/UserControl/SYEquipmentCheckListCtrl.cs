using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 仪器设备检定记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentCheckListCtrl : BaseMachineBillWinControl
    {
        public SYEquipmentCheckListCtrl()
        {
        }

        public SYEquipmentCheckListCtrl(object obj)
            : base(obj)
        {
        }
    }
}
