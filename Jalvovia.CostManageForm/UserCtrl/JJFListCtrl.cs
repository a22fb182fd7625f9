/*
 * Sub-list grid of JJFItem rows; it sets no new-item row position, so the base setting stays in
 * effect.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserCtrl
{
    /// <summary>
    /// 计划外基建费清单(模板各项填本月金额)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class JJFListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public JJFListCtrl()
            : base(typeof(JJFItem))
        {
        }
    }
}
