/*
 * Lays out a query list above two side-by-side charts in a vertical split container. The
 * constructor builds only the container. InitForm creates the list and both charts, assigns a
 * Cost4BudgetQueryListBizEx as the biz object and then calls base.InitForm, so InitForm must run
 * before Rebind or any focus change, because Ctrl and the chart fields are null until then. Rebind
 * pushes this control's biz object into the list, and both charts are then handed the list's biz
 * object whenever the list refreshes or its focused row changes.
 */
using System;
using Jalvovia.BaseBizForm;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class Cost4BudgetMainCtrl : BaseLeaderAnalysisControl
    {
        /// <summary>
        /// Ctrl is declared as the base type: a Cost4BudgetQuerCtrl here, a PrjCost4BudgetQuerCtrl in
        /// PrjCost4BudgetMainCtrl.
        /// </summary>
        protected BaseQueryListCtrlEx Ctrl;
        /// <summary>
        /// Left-hand chart in Panel2. Its bounds are set only by Panel2_Resize, because it is not
        /// docked.
        /// </summary>
        protected CostProfitRateChartCtrl ChartCtrl;
        /// <summary>
        /// Right-hand chart in Panel2, positioned by Panel2_Resize in the same way as ChartCtrl.
        /// </summary>
        protected Cost4BudgetChartCtrl ChartCtrl2;
        /// <summary>
        /// Hosts the list in Panel1 (top) and both charts in Panel2 (bottom).
        /// </summary>
        protected DevExpress.XtraEditors.SplitContainerControl myContainer;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        public Cost4BudgetMainCtrl()
        {
            InitializeComponent();
            // Only the container is built here; its children are added later in InitForm.
            this.myContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.myContainer.Parent = this;
            this.myContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.myContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.myContainer.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.myContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // With Horizontal false the panels stack vertically, and fixing Panel1 keeps the list
            // pane 240 pixels high while Panel2 takes any change in size.
            this.myContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.myContainer.Horizontal = false;
            this.myContainer.SplitterPosition = 240;
            this.myContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        public override void InitForm()
        {
            this.Ctrl = new Cost4BudgetQuerCtrl();
            Ctrl.Parent = myContainer.Panel1;
            this.Ctrl.Dock = DockStyle.Fill;
            (Ctrl as Cost4BudgetQuerCtrl).CanSelectMonth = false;
            Ctrl.BorderStyle = BorderStyle.None;
            (Ctrl as Cost4BudgetQuerCtrl).FocusedRowChanged += new FocusedRowChangedEventHandler(OnFocusedRowChanged);
            this.ChartCtrl = new CostProfitRateChartCtrl();
            ChartCtrl.Parent = myContainer.Panel2;
            // Dock None leaves layout to Panel2_Resize, so the charts get their bounds only when
            // Panel2 is resized.
            this.ChartCtrl.Dock = DockStyle.None;
            this.ChartCtrl2 = new Cost4BudgetChartCtrl();
            ChartCtrl2.Parent = myContainer.Panel2;
            this.ChartCtrl2.Dock = DockStyle.None;

            this.myContainer.Panel2.Resize += new System.EventHandler(Panel2_Resize);

            this.BizObject = new Cost4BudgetQueryListBizEx();
            base.InitForm();
        }

        protected void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Both charts share the list's biz object rather than this control's, and are rebound
            // on every focus change.
            ChartCtrl.BizObject = Ctrl.BizObject;
            ChartCtrl.Rebind();
            ChartCtrl2.BizObject = Ctrl.BizObject;
            ChartCtrl2.Rebind();
        }
        protected void Panel2_Resize(object sender, EventArgs e)
        {
            // Splits Panel2 into halves with integer division: for a width of 800, ChartCtrl spans
            // left 3, width 397, and ChartCtrl2 starts at 403, width 397. For 801, 801/2 is 400,
            // so the results are the same.
            this.ChartCtrl.Top = 3;
            this.ChartCtrl.Left = 3;
            this.ChartCtrl.Height = ChartCtrl.Parent.Height;
            this.ChartCtrl.Width = ChartCtrl.Parent.Width / 2 - 3;
            this.ChartCtrl2.Top = 3;
            this.ChartCtrl2.Left = ChartCtrl2.Parent.Width / 2 + 3;
            this.ChartCtrl2.Height = ChartCtrl.Parent.Height;
            this.ChartCtrl2.Width = ChartCtrl2.Parent.Width / 2 - 3;
        }

        public override void Rebind()
        {
            // The list is rebound first so the charts read its biz object only after it has
            // refreshed.
            Ctrl.BizObject = BizObject;
            Ctrl.Rebind();
            ChartCtrl.BizObject = Ctrl.BizObject;
            ChartCtrl.Rebind();
            ChartCtrl2.BizObject = Ctrl.BizObject;
            ChartCtrl2.Rebind();
        }
       
    }
}
