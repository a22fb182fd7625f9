/*
 * Sub-list grid of QTZJFItem rows; it sets no new-item row position, so the base setting stays in
 * effect.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserCtrl
{
    /// <summary>
    /// 奖罚风险金清单(模板各项填本月金额)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class QTZJFListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public QTZJFListCtrl()
            : base(typeof(QTZJFItem))
        {
        }
    }
}
