/*
 * Grid report list for records of machine assets added. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and a business-object
 * constructor.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械资产增加记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAddRecordQueryCtrl : CustomGridReportListCtrl
    {
        public MachineAddRecordQueryCtrl()
        {
        }

        public MachineAddRecordQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
