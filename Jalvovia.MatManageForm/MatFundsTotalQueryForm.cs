/*
 * Hosts a MatFundsTotalCtrl, built around its MatFundsTotalQueryList business object, in the base
 * form's Container1.Panel2, filling it and made visible.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.QueryControl;

namespace Jalvovia.MatManageForm
{
    public class MatFundsTotalQueryForm:CustomQueryListForm
    {
        public MatFundsTotalQueryForm()
        {
            MatFundsTotalQueryList biz = new MatFundsTotalQueryList();
            MatFundsTotalCtrl ctrl = new MatFundsTotalCtrl(biz);
            // InitForm sets the control up for MatFundsTotalItem rows before it is handed to the
            // inherited Ctrl.
            ctrl.InitForm(typeof(MatFundsTotalItem));
            Ctrl = ctrl;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
