/*
 * Places a MatMonthClassAccountQueryCtrlEx, constructed with the form's
 * MatMonthClassAccountQueryBiz, into the base form's Container1.Panel2 and docks it to fill that
 * panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class MatMonthClassAccountQueryFormEx : CustomQueryListForm
    {
        public MatMonthClassAccountQueryFormEx()
        {
            BizObject = new MatMonthClassAccountQueryBiz();
            Ctrl = new MatMonthClassAccountQueryCtrlEx(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
