/*
 * Grid report of rental material monthly statistics; both constructors only reach the base list
 * control, which supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料月度统计
    /// </summary>
    [ToolboxItem(false)]
    public class RentMatPivotMonthStatQueryCtrl : CustomGridReportListCtrl
    {
        public RentMatPivotMonthStatQueryCtrl()
        {
        }

        public RentMatPivotMonthStatQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
