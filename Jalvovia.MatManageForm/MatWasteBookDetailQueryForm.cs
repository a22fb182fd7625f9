/*
 * Shows the project material ledger. A MatWasteBookDetailQueryBiz is passed into a
 * MatWasteBookDetailQueryCtrl, and that control is docked into Container1.Panel2 and made visible.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 项目物料账
    /// </summary>
    public class MatWasteBookDetailQueryForm : CustomQueryListForm
    {

        public MatWasteBookDetailQueryForm()
        {
            BizObject = new MatWasteBookDetailQueryBiz();

            // The control is linked to the query object only through its constructor; no InitForm
            // call is made here.
            Ctrl = new MatWasteBookDetailQueryCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
