/*
 * Query list for waste material disposal applications. It is a plain CustomGridReportListCtrl
 * whose constructors forward to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧材料处理申请查询
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMatAppQueryCtrl : CustomGridReportListCtrl
    {
        public WasteMatAppQueryCtrl()
        {
        }

        public WasteMatAppQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
