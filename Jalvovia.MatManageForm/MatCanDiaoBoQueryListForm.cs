/*
 * Shows a query list of materials that can be transferred. A MaCanDiaoBoQueryListBiz is shared
 * with a MatCanDiaoBoQueryListCtrl initialised with CanDiaoBoStorageMatQueryItem, and that control
 * fills Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatCanDiaoBoQueryListForm : CustomQueryListForm
    {
        public MatCanDiaoBoQueryListForm()
        {
            BizObject = new MaCanDiaoBoQueryListBiz();

            MatCanDiaoBoQueryListCtrl ctrl = new MatCanDiaoBoQueryListCtrl();
            ctrl.InitForm(typeof(CanDiaoBoStorageMatQueryItem));
            // The control receives the same instance that was just created for the form's
            // BizObject.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
