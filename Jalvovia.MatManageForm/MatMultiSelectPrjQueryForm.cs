/*
 * Shows material in-storage details across several projects. A MatTotalQueryByClassQueryList is
 * passed into a MorePrjMatInDetailQueryCtrl, which fills the second panel of splitContainerEx1
 * inherited from the multi-project base form.
 */
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.QueryControl;
namespace Jalvovia.MatManageForm
{
    public class MatMultiSelectPrjQueryForm : MultiCusotmQueryListForm
    {
        public MatMultiSelectPrjQueryForm()
        {
            MatTotalQueryByClassQueryList bizobj = new MatTotalQueryByClassQueryList();
            // The query object stays local and goes only to the control; the form's public
            // BizObject field is not set here.
            Ctrl = new MorePrjMatInDetailQueryCtrl(bizobj);
            Ctrl.Parent = this.splitContainerEx1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
