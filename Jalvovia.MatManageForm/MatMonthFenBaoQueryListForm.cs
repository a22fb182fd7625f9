/*
 * Defines three outgoing-material ledger forms that all use MatMonthFenBaoQueryListCtrl. They
 * differ only in the biz object and the item type: the subcontract ledger, the internal loan
 * ledger and the _SM version. Each form shares its biz with the control and docks the control into
 * Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.Core;
using Jalvovia.Platform;

namespace Jalvovia.MatManageForm
{
    public class MatMonthFenBaoQueryListForm : CustomQueryListForm
    {
        public MatMonthFenBaoQueryListForm()
        {
            BizObject = new MatMonthFenBaoQueryListBiz();

            MatMonthFenBaoQueryListCtrl ctrl = new MatMonthFenBaoQueryListCtrl();
            ctrl.InitForm(typeof(FenbaoOutStorageMatQueryItem));
            // The same instance is shared by the form and the control, so both see the same query
            // state.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }

    }

    /// <summary>
    /// 内部周转材出库台账暂时将BizFom记录到MatMonthInnerLoanQueryListForm
    /// 项目部继续使用分包台帐的窗体和业务类
    /// </summary>
    public class MatMonthInnerLoanQueryListForm : CustomQueryListForm
    {
        /// <summary>
        /// Uses the subcontract control, but with a separate biz class
        /// MatMonthInnerLoanQueryListBiz and the item type MatInnerLoanOutStorageQueryItem.
        /// </summary>
        public MatMonthInnerLoanQueryListForm()
        {
            BizObject = new MatMonthInnerLoanQueryListBiz();

            // This is the same control class as the subcontract ledger. Only the item type passed
            // to InitForm and the biz class make it show internal loan data.
            MatMonthFenBaoQueryListCtrl ctrl = new MatMonthFenBaoQueryListCtrl();
            ctrl.InitForm(typeof(MatInnerLoanOutStorageQueryItem));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }

    }

    /// <summary>
    /// The _SM version of the subcontract ledger. It keeps the control class and swaps in
    /// MatMonthFenBaoQueryListBiz_SM and FenbaoOutStorageMatQueryItem_SM.
    /// </summary>
    public class MatMonthFenBaoQueryListForm_SM : CustomQueryListForm
    {
        public MatMonthFenBaoQueryListForm_SM()
        {
            BizObject = new MatMonthFenBaoQueryListBiz_SM();

            MatMonthFenBaoQueryListCtrl ctrl = new MatMonthFenBaoQueryListCtrl();
            ctrl.InitForm(typeof(FenbaoOutStorageMatQueryItem_SM));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
