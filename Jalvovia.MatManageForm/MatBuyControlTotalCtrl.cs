/*
 * Grid report list for the purchase control summary; both constructors pass straight to
 * CustomGridReportListCtrl and nothing else is added.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 采购控制汇总
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyControlTotalCtrl : CustomGridReportListCtrl
    {
        public MatBuyControlTotalCtrl()
        {
        }

        public MatBuyControlTotalCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
