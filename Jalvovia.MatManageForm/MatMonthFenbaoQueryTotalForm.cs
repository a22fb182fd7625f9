/*
 * Defines two subcontract totals forms that follow the same pattern. Each creates its own biz,
 * gives it to its own totals control initialised with a matching item type, and docks that control
 * into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatMonthFenbaoQueryTotalForm : CustomQueryListForm
    {
        public MatMonthFenbaoQueryTotalForm()
        {
            BizObject = new MatMonthFenbaoQueryTotalBiz();

            MatMonthFenbaoQueryTotalCtrl ctrl = new MatMonthFenbaoQueryTotalCtrl();
            ctrl.InitForm(typeof(MatMonthFenbaoQueryItem));
            // BizObject is created above before this line, so the control gets the instance the
            // form holds.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// A separate version with the suffix 1. It uses MatMonthFenBaoQueryTotalBiz1,
    /// MatMonthFenBaoQueryTotalCtrl1 and MatMonthFenBaoQueryItem1, and shares none of its types
    /// with the form above.
    /// </summary>
    public class MatMonthFenBaoQueryTotalForm1 : CustomQueryListForm
    {
        public MatMonthFenBaoQueryTotalForm1()
        {
            BizObject = new MatMonthFenBaoQueryTotalBiz1();

            // Wiring is the same as above: InitForm with the item type, then the shared BizObject,
            // then docking.
            MatMonthFenBaoQueryTotalCtrl1 ctrl = new MatMonthFenBaoQueryTotalCtrl1();
            ctrl.InitForm(typeof(MatMonthFenBaoQueryItem1));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
