/*
 * Shows the project's monthly JiaFang materials ledger. A MatPrjMonthJiaFangListBiz is shared with
 * a MatPrjMonthJiaFangListCtrl, and that control is docked into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 项目物资月度甲方台账
    /// </summary>
    public class MatPrjMonthJiaFangQueryForm : CustomQueryListForm
    {
        public MatPrjMonthJiaFangQueryForm()
        {
            BizObject = new MatPrjMonthJiaFangListBiz();

            MatPrjMonthJiaFangListCtrl ctrl = new MatPrjMonthJiaFangListCtrl();
            // The item type here is InStorageMatQueryItem, while the company version uses
            // MatCorpMonthJiaFangQueryItem.
            ctrl.InitForm(typeof(InStorageMatQueryItem));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
