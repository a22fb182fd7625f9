/*
 * Demand plan query for railway specialist equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 铁路专业设备需用计划查询
    /// </summary>
    [ToolboxItem(false)]
    public class TWXRequestPlanCtrl : CustomGridReportListCtrl
    {
        public TWXRequestPlanCtrl()
        {
        }

        public TWXRequestPlanCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
