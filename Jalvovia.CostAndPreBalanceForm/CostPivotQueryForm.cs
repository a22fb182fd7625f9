/*
 * Pivot-table cost query window that creates a CostPivotQueryListBiz and shares that one instance
 * between the form and a CostPivotQueryCtrl docked in the main panel.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using Jalvovia.CostAndPreBalanceForm.QueryControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 费用透视表查询窗口
    /// </summary>
    public class CostPivotQueryForm : CustomQueryForm
    {
        public CostPivotQueryForm()
        {
            BizObject = new CostPivotQueryListBiz();
            Ctrl = new CostPivotQueryCtrl();
            // The form and the control hold the same object, and it is attached before InitForm
            // runs.
            Ctrl.BizObject = this.BizObject;
            Ctrl.InitForm();

            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
    }
}
