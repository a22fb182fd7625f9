/*
 * Editor for the instrument ledger. It inherits all behavior from BaseMachineBillWinControl and
 * declares two constructors, one forwarding the object.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 仪器设备台账编辑
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentListCtrl : BaseMachineBillWinControl
    {
        public SYEquipmentListCtrl()
        {
        }

        public SYEquipmentListCtrl(object obj)
            : base(obj)
        {
        }
    }
}
