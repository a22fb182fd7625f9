/*
 * Grid report of the rental material running account; both constructors only reach the base list
 * control, which supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料流水账
    /// </summary>
    [ToolboxItem(false)]
    public class RentWastebookDetailQueryListCtrl : CustomGridReportListCtrl
    {
        public RentWastebookDetailQueryListCtrl()
        {
        }

        public RentWastebookDetailQueryListCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
