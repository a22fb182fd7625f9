/*
 * Demand plan query for test instruments and equipment. It inherits all behavior from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 试验仪器设备需用计划查询
    /// </summary>
    [ToolboxItem(false)]
    public class TSYRequestPlanCtrl : CustomGridReportListCtrl
    {
        public TSYRequestPlanCtrl()
        {
        }

        public TSYRequestPlanCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
