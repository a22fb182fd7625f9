/*
 * Verification query for test instruments and equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 试验仪器设备检定查询
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentQueryCtrl : CustomGridReportListCtrl
    {
        public SYEquipmentQueryCtrl()
        {
        }

        public SYEquipmentQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
