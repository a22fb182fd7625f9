/*
 * Hosts a MatMonthBalanceDetailQueryCtrlEx, built around the form's BizObject, filling the base
 * form's Container1.Panel2 and made visible.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL.Query;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class MatMonthBalanceDetailQueryFormEx : CustomQueryListForm
    {
        public MatMonthBalanceDetailQueryFormEx()
        {
            // BizObject is assigned first because the control's constructor receives it.
            BizObject = new MatMonthBalanceDetailQueryBizEx();
            Ctrl = new MatMonthBalanceDetailQueryCtrlEx(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
