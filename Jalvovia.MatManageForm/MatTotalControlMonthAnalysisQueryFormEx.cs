/*
 * Shows the monthly analysis of materials received, issued and in stock. The constructor builds
 * the analysis control with its own biz and docks it into Container1.Panel2. It then subscribes to
 * the form's PrjChanged event, and each time the project changes the control's PrjId is updated
 * and the query is run again.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    //月度物资收发存情况查询分析
    public class MatTotalControlMonthAnalysisQueryFormEx : BaseLeaderAnalysisForm
    {
        /// <summary>
        /// Declared here as a protected field of the analysis control type, because this form
        /// derives from BaseLeaderAnalysisForm.
        /// </summary>
        protected BaseLeaderAnalysisControl Ctrl;

        public MatTotalControlMonthAnalysisQueryFormEx()
        {
            Ctrl = new MatTotalControlMonthAnalysisQueryCtrl();
            Ctrl.BizObject = new MatTotalControlMonthAnalysisQueryBiz();

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;

            // The handler is attached last, after Ctrl exists, because it reads Ctrl.PrjId.
            this.PrjChanged += MatTotalControlMonthAnalysisQueryFormEx_PrjChanged;
        }

        void MatTotalControlMonthAnalysisQueryFormEx_PrjChanged(object sender, EventArgs e)
        {
            // The query runs again only when the project really changes. For example, if
            // Ctrl.PrjId is 5, an event with PrjId 5 does nothing, while PrjId 7 sets 7 and calls
            // Execute.
            if (Ctrl.PrjId != this.PrjId)
            {
                //设置工程selectCtrl
                Ctrl.PrjId = this.PrjId;
                Ctrl.Execute();
            }
        }
    }
}
