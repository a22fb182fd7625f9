/*
 * Shows the settlement summary approval confirmation list. A
 * MatBalanceAndPayConfirmTotalQueryListBiz is passed into a
 * TotalmatBalanceAndPayConfirmQueryListCtrl, which is docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 结算汇总审批单确认表
    /// </summary>
    public class MatBalanceAndPayConfirmTotalQueryListForm : CustomQueryListForm
    {
        public MatBalanceAndPayConfirmTotalQueryListForm()
        {
            BizObject = new MatBalanceAndPayConfirmTotalQueryListBiz();

            // This form does not set Ctrl.Visible, unlike the detail form, so the control keeps
            // whatever visibility it starts with.
            Ctrl = new TotalmatBalanceAndPayConfirmQueryListCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
