/*
 * Combined query for railway specialist equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 铁路专业设备综合查询
    /// </summary>
    [ToolboxItem(false)]
    public class WXEquipmentAllQueryCtrl : CustomGridReportListCtrl
    {
        public WXEquipmentAllQueryCtrl()
        {
        }

        public WXEquipmentAllQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
