/*
 * Shows the monthly total materials ledger. A MatMonthTotalAccountQueryBiz is passed into a
 * MatMonthTotalAccountQueryCtrl, which is initialised without an item type and docked into
 * Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    public class MatMonthTotalAccountQueryForm : CustomQueryListForm
    {
        public MatMonthTotalAccountQueryForm()
        {
            BizObject = new MatMonthTotalAccountQueryBiz();

            Ctrl = new MatMonthTotalAccountQueryCtrl(BizObject);
            // InitForm is called after the constructor has received the query object. Unlike most
            // forms here, it takes no item type.
            Ctrl.InitForm();
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
