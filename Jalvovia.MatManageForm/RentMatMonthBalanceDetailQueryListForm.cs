/*
 * Query-list form for the details of monthly rent material balances.
 */
using System.Windows.Forms;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    public class RentMatMonthBalanceDetailQueryListForm : CustomQueryListForm
    {

        public RentMatMonthBalanceDetailQueryListForm()
        {
            BizObject=new RentMatMonthBalanceDetailQueryListBiz();
            // The control is built on the same object that BizObject holds, then docked to fill
            // Container1's second panel and made visible.
            Ctrl = new RentMatMonthBalanceDetailQueryListCtr(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
           
        }
    }
}
