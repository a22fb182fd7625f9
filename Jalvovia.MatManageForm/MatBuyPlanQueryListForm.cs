/*
 * Defines two purchase-plan ledger forms. They differ only in the item type given to
 * MatBuyPlanQueryListCtrl: one uses BuyPlanMatQueryItem and the other
 * BuyPlanMatQueryItem_selranex. Each creates a MatBuyPlanQueryListBiz, shares it with the control,
 * and docks the control into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物采申请计划台账
    /// </summary>
    public class MatBuyPlanQueryListForm : CustomQueryListForm
    {
        public MatBuyPlanQueryListForm()
        {
            BizObject = new MatBuyPlanQueryListBiz();

            MatBuyPlanQueryListCtrl ctrl = new MatBuyPlanQueryListCtrl();
            ctrl.InitForm(typeof(BuyPlanMatQueryItem));
            // BizObject is created above before this line, so the control gets the same instance
            // the form holds.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 物采申请计划台账
    /// </summary>
    public class MatBuyPlanQueryListForm_selranex : CustomQueryListForm
    {
        public MatBuyPlanQueryListForm_selranex()
        {
            BizObject = new MatBuyPlanQueryListBiz();

            MatBuyPlanQueryListCtrl ctrl = new MatBuyPlanQueryListCtrl();
            // This item type is the only difference from MatBuyPlanQueryListForm; the biz class
            // and control class are the same.
            ctrl.InitForm(typeof(BuyPlanMatQueryItem_selranex));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
