/*
 * Base form for entering data against one project of the current department. InitForm fills two
 * tabs of Container1's left panel with trees of building and finished projects. A focus change in
 * either tree, or a switch of tab, makes that tree's focused project current: it is copied into
 * Context.CurrPrjInfo and PrjId, PrjName and PrjCode, and then PrjChanged is raised. The tree
 * controls exist only after InitForm has run, so the selection handlers rely on InitForm coming
 * first.
 */
namespace Jalvovia.BaseBizForm
{
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Dlg;
    using Jalvovia.Dlg.SelectPrjDlg;
    using Jalvovia.Platform;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    /// <summary>
    /// 工程信息登记窗体(包括在建工程和竣工工程)
    /// </summary>
    public class CustomPrjDataModifyForm : BaseModifyForm
    {
        private IContainer components = null;
        protected internal XtraTabControl TabControl_PrjList;//工程列表
        protected internal XtraTabPage Tab_Building;
        protected internal XtraTabPage tab_Finished;
        /// <summary>
        /// Public so callers can reach the split; InitForm collapses Panel1 when there is no
        /// project to pick.
        /// </summary>
        public SplitContainerEx Container1;
        protected SelectBuildingPrjControl BuildingPrjControl;
        protected SelectFinishedPrjControl FinishingPrjControl;
        /// <summary>
        /// PrjId, PrjName and PrjCode hold the last chosen project and stay null until a handler
        /// first sets them.
        /// </summary>
        protected string PrjId;
        protected string PrjName;
        protected string PrjCode;

        /// <summary>
        /// 工程切换事件
        /// </summary>
        [Browsable(true)]
        public event EventHandler PrjChanged;
        /// <summary>
        /// 初始化
        /// </summary>
        public CustomPrjDataModifyForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        public override bool InitForm()
        {
            // Departments must be chosen first, because both project trees below are built for
            // Context.CurrDeptInfo.Id. If no department is chosen, the form stays uninitialised.
            bool ret = this.SelectDept();
            if (!ret) return false;
            // Each tree is built for the department that SelectDept has just made current.
            this.BuildingPrjControl = new SelectBuildingPrjControl(this.Context.CurrDeptInfo.Id);
            this.BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(this.BuildingPrjFocusedNodeChanged);
            // Both trees are placed into their tab pages here rather than in InitializeComponent,
            // because they need the department id.
            this.BuildingPrjControl.Parent = this.Tab_Building;
            this.BuildingPrjControl.Dock = DockStyle.Fill;
            this.FinishingPrjControl = new SelectFinishedPrjControl(this.Context.CurrDeptInfo.Id);
            this.FinishingPrjControl.Parent = this.tab_Finished;
            this.FinishingPrjControl.Dock = DockStyle.Fill;
            this.FinishingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(this.FinishedPrjFocusedNodeChanged);

            // With at most one building project and no finished ones there is nothing to choose.
            // The tree panel is hidden and subscribers get one PrjChanged with null sender and
            // args, so handlers must be attached before InitForm.
            if (this.BuildingPrjControl.BizObject.Count <= 1 && this.FinishingPrjControl.BizObject.Count == 0)
            {
                // Collapsing Panel1 hides the tab control and both trees.
                this.Container1.Panel1Collapsed = true;
                if (this.BuildingPrjControl.Current != null)
                    this.BuildingPrjFocusedNodeChanged(null, null);
                else if (this.PrjChanged!=null)
                    this.PrjChanged(null, null);
            }
            // Always true here, since a false ret has already returned.
            return ret;
        }

        /// <summary>
        /// Focus moving to no node is ignored, so the previous project stays current. Context is
        /// set before the fields and before PrjChanged, so handlers read the new project.
        /// </summary>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.BuildingPrjControl.Current != null)
            {
                this.Context.CurrPrjInfo = this.BuildingPrjControl.Current;

                this.PrjId = this.BuildingPrjControl.Current.Id;
                this.PrjName = this.BuildingPrjControl.Current.Name;
                this.PrjCode = this.BuildingPrjControl.Current.Code;//工程编号
                if (this.PrjChanged != null) this.PrjChanged(sender, null);
            }
        }

        /// <summary>
        /// Same steps as the building handler, but reads the finished-project tree.
        /// </summary>
        protected virtual void FinishedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.FinishingPrjControl.Current != null)
            {
                this.Context.CurrPrjInfo = this.FinishingPrjControl.Current;

                this.PrjId = this.FinishingPrjControl.Current.Id;
                this.PrjName = this.FinishingPrjControl.Current.Name;
                this.PrjCode = this.FinishingPrjControl.Current.Code;//工程编号
                if (this.PrjChanged != null) this.PrjChanged(sender, null);
            }
        }

        /// <summary>
        /// Index 0 is Tab_Building by AddRange order. Re-running the handler makes the visible
        /// tab's focused project current; e is passed as null, which the handlers never read.
        /// </summary>
        private void TabControl_PrjList_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.TabControl_PrjList.SelectedTabPageIndex == 0)
                BuildingPrjFocusedNodeChanged(sender, null);
            else
                FinishedPrjFocusedNodeChanged(sender, null);
        }

        /// <summary>
        /// components is disposed only if it was set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the title and condition panels and fills panel_Main with Container1, whose first
        /// panel holds the two-tab project list.
        /// </summary>
        private void InitializeComponent()
        {
            this.Container1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.TabControl_PrjList = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_Building = new DevExpress.XtraTab.XtraTabPage();
            this.tab_Finished = new DevExpress.XtraTab.XtraTabPage();
            this.panel_Title.BeginInit();
            this.panel_Title.SuspendLayout();
            this.panel_Condition.BeginInit();
            this.panel_Main.BeginInit();
            this.panel_Main.SuspendLayout();
            this.Container1.BeginInit();
            this.Container1.Panel1.SuspendLayout();
            this.Container1.SuspendLayout();
            this.TabControl_PrjList.BeginInit();
            this.TabControl_PrjList.SuspendLayout();
            base.SuspendLayout();
            this.panel_Title.Size = new System.Drawing.Size(0x391, 0x27);
            this.panel_Title.Visible = false;
            this.panel_Condition.Size = new System.Drawing.Size(0x391, 11);
            this.panel_Condition.Visible = false;
            this.panel_Main.Controls.Add(this.Container1);
            this.panel_Main.Location = new System.Drawing.Point(0, 50);
            this.panel_Main.Size = new System.Drawing.Size(0x391, 0x198);
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(0x18d, 8);
            this.label_Title.Size = new System.Drawing.Size(0x7e, 0x16);
            this.Container1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Container1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container1.Location = new System.Drawing.Point(2, 2);
            this.Container1.Name = "Container1";
            this.Container1.Panel1.Controls.Add(this.TabControl_PrjList);
            this.Container1.Panel1.Text = "Panel1";
            this.Container1.Panel2.Text = "Panel2";
            this.Container1.Size = new System.Drawing.Size(0x38d, 0x194);
            this.Container1.SplitterDistance = 0xd5;
            this.Container1.SplitterWidth = 6;
            this.Container1.TabIndex = 6;
            this.Container1.Text = "splitContainerControl1";
            this.TabControl_PrjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControl_PrjList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_PrjList.Location = new System.Drawing.Point(0, 0);
            this.TabControl_PrjList.Name = "TabControl_PrjList";
            this.TabControl_PrjList.SelectedTabPage = this.Tab_Building;
            this.TabControl_PrjList.Size = new System.Drawing.Size(0xd5, 0x194);
            this.TabControl_PrjList.TabIndex = 1;

            this.TabControl_PrjList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.Tab_Building, this.tab_Finished });
            this.TabControl_PrjList.SelectedPageChanged += TabControl_PrjList_SelectedPageChanged;

            // 
            // Tab_Building
            // 
            this.Tab_Building.Name = "Tab_Building";
            this.Tab_Building.Size = new System.Drawing.Size(0xcc, 0x175);
            this.Tab_Building.Text = "在建";
            // 
            // tab_Finished
            // 
            this.tab_Finished.Name = "tab_Finished";
            this.tab_Finished.Size = new System.Drawing.Size(0x97, 0x131);
            this.tab_Finished.Text = "竣工";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x391, 0x1ca);
            base.Name = "BaseLeaderAnalysisForm";
            this.panel_Title.EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            this.panel_Condition.EndInit();
            this.panel_Main.EndInit();
            this.panel_Main.ResumeLayout(false);
            this.Container1.Panel1.ResumeLayout(false);
            this.Container1.EndInit();
            this.Container1.ResumeLayout(false);
            this.TabControl_PrjList.EndInit();
            this.TabControl_PrjList.ResumeLayout(false);

            base.ResumeLayout(false);
        }
    }
}
