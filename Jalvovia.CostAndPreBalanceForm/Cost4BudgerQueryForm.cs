/*
 * Builds a cost-versus-budget analysis view inside the base form's right panel. A vertical split
 * holds a query grid on top and two charts side by side below. When the base form raises
 * PrjChanged, OnPrjChanged loads the list business object for the current project and binds it to
 * the grid. It then hands that same object to both charts, so all three views show one data set.
 * Panel2_Resize places the charts by hand because neither is docked.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.CostAndPreBalanceBiz;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 合同月工程成本统计分析窗口
    /// </summary>
    public class Cost4BudgerQueryForm : BaseLeaderAnalysisForm
    {
        /// <summary>
        /// Grid over Cost4BudgetQueryItem rows; its BizObject is the single source that the two
        /// charts are given in OnPrjChanged.
        /// </summary>
        protected BaseQueryListCtrlEx Ctrl = null;
        protected CostProfitRateChartCtrl ChartCtrl = null;
        protected Cost4BudgetChartCtrl ChartCtrl2 = null;

        public Cost4BudgerQueryForm()
        {
            DevExpress.XtraEditors.SplitContainerControl container = new DevExpress.XtraEditors.SplitContainerControl();
            container.Parent = this.Container1.Panel2;
            container.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            container.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            container.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            container.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // With Horizontal false the panels are stacked, and fixing Panel1 at SplitterPosition
            // 240 keeps the grid 240 pixels high while the chart area takes all resizing.
            container.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            container.Horizontal = false;
            container.SplitterPosition = 240;
            container.Dock = DockStyle.Fill;

            //首先生成表格
            Ctrl = new BaseQueryListCtrlEx();
            this.Ctrl.InitForm(typeof(Cost4BudgetQueryItem));
            this.Ctrl.Parent = container.Panel1;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.CanSelectMonth = false;
            Ctrl.BorderStyle = BorderStyle.None;
            this.PrjChanged += new EventHandler(OnPrjChanged);

            //生成下方图形区
            ChartCtrl = new CostProfitRateChartCtrl();
            ChartCtrl.Parent = container.Panel2;
            // Dock stays None so the Top, Left, Width and Height set in Panel2_Resize take effect;
            // a docked control would have its bounds overridden by the parent layout.
            ChartCtrl.Dock = DockStyle.None;

            //生成下方图形区
            ChartCtrl2 = new Cost4BudgetChartCtrl();
            ChartCtrl2.Parent = container.Panel2;
            ChartCtrl2.Dock = DockStyle.None;


            // The charts get their bounds only from this handler, so any change of the lower
            // panel's size re-splits it.
            container.Panel2.Resize += new EventHandler(Panel2_Resize);
        }

        /// <summary>
        /// Splits the lower panel into two halves with 3-pixel margins, both charts taking the
        /// panel's full height; e.g. a width of 800 gives ChartCtrl Left 3, Width 397 and
        /// ChartCtrl2 Left 403, Width 397.
        /// </summary>
        protected void Panel2_Resize(object sender, EventArgs e)
        {
            ChartCtrl.Top = 3;
            ChartCtrl.Left = 3;
            ChartCtrl.Height = ChartCtrl.Parent.Height;
            ChartCtrl.Width = ChartCtrl.Parent.Width / 2 - 3;

            ChartCtrl2.Top = 3;
            ChartCtrl2.Left = ChartCtrl2.Parent.Width / 2+3;
            ChartCtrl2.Height = ChartCtrl.Parent.Height;
            ChartCtrl2.Width = ChartCtrl2.Parent.Width / 2-3;
        }

        protected virtual void OnPrjChanged(object sender, EventArgs e)
        {
            // The grid's object must be replaced before the charts copy Ctrl.BizObject, otherwise
            // they would be bound to the previous project's list.
            Ctrl.BizObject = Cost4BudgetQueryListBiz.GetByPrjId(base.Context.CurrPrjInfo.Id);
            Ctrl.Rebind();

            ChartCtrl.BizObject = Ctrl.BizObject;
            ChartCtrl.Rebind();

            ChartCtrl2.BizObject = Ctrl.BizObject;
            ChartCtrl2.Rebind();
        }
    }
}
