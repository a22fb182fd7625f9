/*
 * Hosts a ZZMatAmortizeQueryCtrl and its business object in the base form's Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL.Query;
using Jalvovia.MatManageForm.WELNOVEL;

namespace Jalvovia.MatManageForm
{
    public class ZZMatAmortizeQueryForm:CustomQueryListForm
    {
        public ZZMatAmortizeQueryForm()
        {
            BizObject = new ZZMatAmortizeQueryListBiz();
            // The control receives BizObject in its constructor; a cast back to
            // ZZMatAmortizeQueryCtrl then reaches its InitForm for ZZMatAmortizeQueryItem rows.
            Ctrl = new ZZMatAmortizeQueryCtrl(BizObject);
            (Ctrl as ZZMatAmortizeQueryCtrl).InitForm(typeof(ZZMatAmortizeQueryItem));
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
