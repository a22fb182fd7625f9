/*
 * Shows project actual cost against project budgeted cost as a query list. The constructor creates
 * a PrjCostAndBalanceStatQueryListBiz, gives it to a PrjCostAndBalanceStatListCtrl as that
 * control's BizObject, and docks the control to fill Container1.Panel2. Two event handlers then
 * tie the control's grid layout to the form's lifetime.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 项目实际成本与项目预算成本统计表查询窗口
    /// </summary>
    public class PrjCostAndBalanceStatListForm : CustomQueryListForm
    {
        public PrjCostAndBalanceStatListForm()
        {
            this.BizObject = new PrjCostAndBalanceStatQueryListBiz();
            PrjCostAndBalanceStatListCtrl ctrl = new PrjCostAndBalanceStatListCtrl();
            // The form and the control hold the same query object, so both work on one instance.
            ctrl.BizObject = this.BizObject;
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;

            // The grid layout is restored once the form is shown and saved when it closes, so
            // column arrangements persist between sessions.
            this.Shown += new EventHandler(Form_Shown);
            this.FormClosed += new FormClosedEventHandler(Form_FormClosed);
        }

        /// <summary>
        /// The as-cast yields null if Ctrl has been replaced by a control of another type, and the
        /// method call would then throw.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((this.Ctrl as PrjCostAndBalanceStatListCtrl)).SaveLayoutStyle();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            ((this.Ctrl as PrjCostAndBalanceStatListCtrl)).LoadLayoutStyle();
        }
    }
}
