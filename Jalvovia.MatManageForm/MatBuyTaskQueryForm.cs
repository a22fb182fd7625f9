/*
 * Shows the list of purchase tasks that have been issued. A MatBuyTaskQueryListBiz is passed to a
 * paging grid report control initialised with MatBuyTaskQueryItem, and month selection is turned
 * off. The control is docked into panel_Main, and SelectDept is overridden.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物采统采分散采购任务下达
    /// </summary>
    public class MatBuyTaskQueryForm : CustomQueryForm
    {
        //pagectrl
        PageCustomGridReportListCtrl ctrl;

        public MatBuyTaskQueryForm()
        { 
            //业务实体
            BizObject = new MatBuyTaskQueryListBiz();

            ctrl = new PageCustomGridReportListCtrl(BizObject);
            ctrl.InitForm(typeof(MatBuyTaskQueryItem));
            ctrl.CanSelectMonth = false;
            Ctrl = ctrl;
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }

        /// <summary>
        /// This override returns true unconditionally, and no department selection logic runs here.
        /// </summary>
        protected override bool SelectDept()
        {
            return true;
        }

    }
}
