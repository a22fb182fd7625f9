/*
 * Demand plan query for inspection equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 检测设备需用计划查询
    /// </summary>
    [ToolboxItem(false)]
    public class TJCRequestPlanCtrl : CustomGridReportListCtrl
    {
        public TJCRequestPlanCtrl()
        {
        }

        public TJCRequestPlanCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
