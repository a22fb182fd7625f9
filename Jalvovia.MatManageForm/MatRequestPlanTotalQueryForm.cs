/*
 * Shows statistics on how material requirement plans were carried out. A
 * MatRequestPlanTotalQueryBiz is given to a MatTotalPlanMonthAnalysisCtrl, which is initialised
 * and docked into panel_Main.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物资需求计划执行情况查询统计
    /// </summary>
    public class MatRequestPlanTotalQueryForm : CustomQueryForm
    {
        public MatRequestPlanTotalQueryForm()
        {
            //物资需求计划执行情况
            BizObject = new MatRequestPlanTotalQueryBiz();

            // MatBuyPlanTotalQueryForm uses the same control type. The biz object assigned next
            // decides which kind of plan is analysed.
            Ctrl = new MatTotalPlanMonthAnalysisCtrl();

            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
    }
}
