/*
 * Shows the incoming-check bill list. A MatInCheckBillQueryListBiz is passed into the constructor
 * of MatInCheckBillQueryListCtrl, and that control fills Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatInCheckBillQueryListForm : CustomQueryListForm
    {
        public MatInCheckBillQueryListForm()
        {
            BizObject = new MatInCheckBillQueryListBiz();

            // The query object enters through the constructor, and no InitForm item type is
            // supplied here.
            MatInCheckBillQueryListCtrl ctrl = new MatInCheckBillQueryListCtrl(BizObject);
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
