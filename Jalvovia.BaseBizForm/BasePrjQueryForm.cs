/*
 * Hosts a project picker beside content that derived forms supply. InitForm first asks for a
 * department, then builds a tree of projects under construction for that department in the first
 * left-hand tab. Every focus change in that tree becomes the current project in the shared Context
 * and is announced through BeforePrjChanged. The left panel can be collapsed through
 * IfShowPrjTreeList, and InitForm collapses it when there is at most one project.
 * InitializeComponent must run before InitForm, because InitForm places the picker inside
 * tabPage1.
 */
namespace Jalvovia.BaseBizForm
{
    using Jalvovia.BaseForm;
    using Jalvovia.Dlg.SelectPrjDlg;
    using DevExpress.XtraTreeList;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 按工程查询的窗体：左边在建工程树，右边(splitContainer.Panel2)由派生类放置内容；
    /// 切换工程时先设置 Context.CurrPrjInfo，再引发 BeforePrjChanged
    /// </summary>
    public class BasePrjQueryForm : BaseModifyForm
    {
        private IContainer components = null;
        protected SplitContainerEx splitContainer;
        protected SelectBuildingPrjControl BuildingPrjControl;
        // 左边的页：tabPage1 放在建工程树，tabPage2、tabPage3 由派生类使用(FoundationForm 的 BaseQueryTreeListForm 设置其大小)
        protected DevExpress.XtraTab.XtraTabControl tabControl1;
        protected DevExpress.XtraTab.XtraTabPage tabPage1;
        protected DevExpress.XtraTab.XtraTabPage tabPage2;
        protected DevExpress.XtraTab.XtraTabPage tabPage3;
        protected bool ifShowPrjTreeList = true;
        private bool _IfShowPrjTreeList = true;

        /// <summary>
        /// 工程切换事件
        /// </summary>
        [Browsable(true)]
        public event EventHandler BeforePrjChanged;

        public BasePrjQueryForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 是否显示左边的工程树
        /// </summary>
        public virtual bool IfShowPrjTreeList
        {
            get { return _IfShowPrjTreeList; }
            set
            {
                _IfShowPrjTreeList = value;
                // Collapsing Panel1 hides the whole left side, including tabPage2 and tabPage3
                // when derived forms have made them visible.
                this.splitContainer.Panel1Collapsed = !value;
            }
        }

        public override bool InitForm()
        {
            // When SelectDept returns false, initialisation ends with false before any picker is
            // built, so BuildingPrjControl stays unset.
            bool ret = this.SelectDept();
            if (!ret) return false;
            this.BuildingPrjControl = new SelectBuildingPrjControl(this.Context.CurrDeptInfo.Id);
            this.BuildingPrjControl.ContextMenuStrip = this.BuildingPrjControl.treeList1.ContextMenuStrip;
            this.BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(this.BuildingPrjFocusedNodeChanged);
            this.BuildingPrjControl.Parent = this.tabPage1;
            this.BuildingPrjControl.Dock = DockStyle.Fill;
            // 只有一个工程时不必选择，隐藏工程树
            if (this.BuildingPrjControl.BizObject.Count <= 1)
                this.splitContainer.Panel1Collapsed = true;
            return ret;
        }

        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // If focus moves to no project (Current is null), the current project stays as it was
            // and no event is raised.
            if (this.BuildingPrjControl.Current != null)
            {
                this.Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                // Handlers receive the tree's sender, not this form. SetActionState runs only
                // after they have returned.
                if (this.BeforePrjChanged != null) this.BeforePrjChanged(sender, EventArgs.Empty);
                this.SetActionState();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer = new Jalvovia.BaseForm.SplitContainerEx();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage("在建工程");
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2.PageVisible = false;
            this.tabPage3.PageVisible = false;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.SuspendLayout();
            this.splitContainer.SuspendLayout();
            base.SuspendLayout();
            this.panel_Title.Visible = false;
            this.panel_Main.Controls.Add(this.splitContainer);
            this.splitContainer.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.SplitterDistance = 213;
            this.splitContainer.SplitterWidth = 6;
            this.splitContainer.TabIndex = 6;
            base.Name = "BasePrjQueryForm";
            this.splitContainer.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
