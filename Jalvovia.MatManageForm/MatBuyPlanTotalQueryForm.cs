/*
 * Shows statistics on how purchase plans were carried out. A MatBuyPlanTotalQueryBiz is given to a
 * MatTotalPlanMonthAnalysisCtrl, which is initialised and docked into panel_Main.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm
{
   /// <summary>
   /// 物采计划执行情况查询统计
   /// </summary>
    public class MatBuyPlanTotalQueryForm : CustomQueryForm
    {
        public MatBuyPlanTotalQueryForm()
        {
            //物采物资需求计划执行情况
            BizObject = new MatBuyPlanTotalQueryBiz();

            // MatRequestPlanTotalQueryForm uses this same control type and changes only the biz
            // object.
            Ctrl = new MatTotalPlanMonthAnalysisCtrl();

            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
    }
}
