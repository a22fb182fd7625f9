/*
 * Shows a quantity ledger grouped by material class. A MatMonthClassAccountQueryBiz is passed into
 * a MatMonthClassAccountQueryCtrl, and that control is docked into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 按物资类别算量台帐
    /// </summary>
    public class MatMonthClassAccountQueryForm : CustomQueryListForm
    {
        public MatMonthClassAccountQueryForm()
        {
            BizObject = new MatMonthClassAccountQueryBiz();

            // No InitForm call or Visible setting follows, so the control keeps the state its
            // constructor leaves it in.
            Ctrl = new MatMonthClassAccountQueryCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
