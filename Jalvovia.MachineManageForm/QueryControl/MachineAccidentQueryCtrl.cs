/*
 * Grid report list for machine accident records. It keeps all behavior of CustomGridReportListCtrl
 * and declares just two constructors, one passing the business object through.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械事故记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAccidentQueryCtrl : CustomGridReportListCtrl
    {
        public MachineAccidentQueryCtrl()
        {
        }

        public MachineAccidentQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
