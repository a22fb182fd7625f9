/*
 * Combined query for test instruments and equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 试验仪器设备综合查询
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentAllQueryCtrl : CustomGridReportListCtrl
    {
        public SYEquipmentAllQueryCtrl()
        {
        }

        public SYEquipmentAllQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
