/*
 * A flow form for MatBuyTaskBiz showing a single MatBuyTaskCtrl from the UserControl namespace,
 * registered through AddWinPart in the constructor.
 */
namespace Jalvovia.MatManageForm
{
    #region using

    using System.Windows.Forms;

    using Jalvovia.Platform;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MatManageBiz;
    using Jalvovia.MatManageForm.UserControl;
    using Csla;
    #endregion

    /// <summary>
    /// 采购任务单
    /// </summary>
    public class MatBuyTaskForm : CustomFlowForm<MatBuyTaskBiz>
    {
        UserControl.MatBuyTaskCtrl part;
        public MatBuyTaskForm()
        {
            // The control is built with no arguments, so, unlike the forms here that pass
            // base.BizObject, it gets no business object at construction.
            part = new UserControl.MatBuyTaskCtrl();

            AddWinPart(part);
        }
    }
}
