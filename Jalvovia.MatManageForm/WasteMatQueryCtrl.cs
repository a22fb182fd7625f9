/*
 * Query list for waste material disposal bills. It is a plain CustomGridReportListCtrl with
 * forwarding constructors.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧材料处理单查询
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMatQueryCtrl : CustomGridReportListCtrl
    {
        public WasteMatQueryCtrl()
        {
        }

        public WasteMatQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
