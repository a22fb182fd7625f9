/*
 * Grid report of rental material monthly settlement details; both constructors only reach the base
 * list control, which supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料月度结算明细
    /// </summary>
    [ToolboxItem(false)]
    public class RentMatMonthBalanceDetailQueryListCtr : CustomGridReportListCtrl
    {
        public RentMatMonthBalanceDetailQueryListCtr()
        {
        }

        public RentMatMonthBalanceDetailQueryListCtr(object bizObject)
            : base(bizObject)
        {
        }
    }
}
