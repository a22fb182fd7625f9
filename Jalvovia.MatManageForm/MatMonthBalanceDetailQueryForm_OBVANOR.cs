/*
 * The _OBVANOR version of the monthly settlement detail form. It passes a
 * MatMonthBalanceDetailQueryBiz_OBVANOR into the matching control, initialises the control with
 * MatMonthBalanceDetailQueryItem_OBVANOR, and docks it into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageForm.QueryControl;

namespace Jalvovia.MatManageForm
{
    public class MatMonthBalanceDetailQueryForm_OBVANOR : CustomQueryListForm
    {
        public MatMonthBalanceDetailQueryForm_OBVANOR()
        {
            BizObject = new MatMonthBalanceDetailQueryBiz_OBVANOR();

           // The biz goes in through the constructor, and InitForm is called before the control
           // becomes the form's Ctrl and is parented.
           MatMonthBalanceDetailQueryCtrl_OBVANOR ctrl=new MatMonthBalanceDetailQueryCtrl_OBVANOR(BizObject); 
           ctrl.InitForm(typeof(MatMonthBalanceDetailQueryItem_OBVANOR));
           this.Ctrl = ctrl;
           this.Ctrl.Parent = Container1.Panel2;
           this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
           this.Ctrl.Visible = true;
        }
    }
}
