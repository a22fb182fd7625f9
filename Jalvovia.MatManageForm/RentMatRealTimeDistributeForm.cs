/*
 * Shows the real-time distribution of rental materials. A RentMatRealTimeDistributeQueryBiz is
 * given to a MatTotalPlanAnalysisCtrl, the control is initialised and docked into panel_Main, and
 * then the form's own InitForm runs.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁物资实时分布情况分析查询窗口
    /// </summary>
    public class RentMatRealTimeDistributeForm : CustomQueryForm
    {
        public RentMatRealTimeDistributeForm()
        {
            BizObject = new RentMatRealTimeDistributeQueryBiz();

            // The form's InitForm is called last, after Ctrl has its biz, its parent and its
            // visibility.
            Ctrl = new MatTotalPlanAnalysisCtrl();
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
            //初始化查询分析窗口
            InitForm();
        }
    }
}
