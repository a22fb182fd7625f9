/*
 * Shows the settlement approval confirmation list. A MatBalanceAndConfirmQueryListBiz is passed
 * into the constructor of MatBalanceAndPayConfirmDetailQueryListCtrl, and that control is docked
 * to fill Container1.Panel2 and made visible.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 结算审批单确认表
    /// </summary>
    public class MatBalanceAndPayConfirmQueryListForm : CustomQueryListForm
    {
        public MatBalanceAndPayConfirmQueryListForm()
        {
            BizObject = new MatBalanceAndConfirmQueryListBiz();

            // The query object is passed in through the constructor, so this form makes no
            // separate BizObject assignment or InitForm call.
            Ctrl = new MatBalanceAndPayConfirmDetailQueryListCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
