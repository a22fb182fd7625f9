/*
 * Shows the material requirement ledger. A MatRequestPlanQueryListBiz is shared with a
 * MatRequestPlanQueryCtrl initialised with RequestPlanMatQueryItem, and that control is docked
 * into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物资需求台账
    /// </summary>
    public class MatRequestPlanQueryListForm : CustomQueryListForm
    {
        public MatRequestPlanQueryListForm()
        {

           
            BizObject = new MatRequestPlanQueryListBiz();

            

            MatRequestPlanQueryCtrl ctrl = new MatRequestPlanQueryCtrl();
            ctrl.InitForm(typeof(RequestPlanMatQueryItem));
            // BizObject is created above before this line, so the control and the form share one
            // query object. MatRentRequestPlanQueryListForm repeats this wiring with a different
            // biz.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
