/*
 * Shows the company's monthly JiaFang materials ledger. A MatCorpMonthJiaFangListBiz is shared
 * with a MatCorpMonthJiaFangListCtrl initialised with MatCorpMonthJiaFangQueryItem, and that
 * control is docked into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 公司物资月度甲方台账
    /// </summary>
    public class MatCorpMonthJiaFangQueryForm : CustomQueryListForm
    {
        public MatCorpMonthJiaFangQueryForm()
        {
            BizObject = new MatCorpMonthJiaFangListBiz();

            MatCorpMonthJiaFangListCtrl ctrl = new MatCorpMonthJiaFangListCtrl();
            ctrl.InitForm(typeof(MatCorpMonthJiaFangQueryItem));
            // BizObject is created above before this line, so the form and the control hold one
            // query object.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
