/*
 * Query form base that lists the current department's building, finished and suspended projects in
 * three tabs on the left of a split container and tracks the selected project. InitForm must run
 * first: it asks for a department, fills the three tabs and hides any empty one. When a list's
 * focused node or the selected tab changes, the project is written to Context.CurrPrjInfo and to
 * the local id, name and code, then PrjChanged is raised.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Dlg.SelectPrjDlg;
using Jalvovia.Platform;
using DevExpress.XtraTreeList;
namespace Jalvovia.BaseBizForm
{
    public class BaseLeaderAnalysisForm : BaseQueryForm
    {
        protected SelectBuildingPrjControl BuildingPrjControl;
        protected SelectFinishedPrjControl FinishingPrjControl;
        protected SelectSuspendedPrjControl SuspendedPrjControl;
        /// <summary>
        /// PrjName and PrjCode stay null until a project is focused.
        /// </summary>
        protected string PrjId;
        protected string PrjName;
        protected string PrjCode;

        /// <summary>
        /// Every raise in this class passes null EventArgs; the sender is null from InitForm and
        /// the tree or tab control from the handlers.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event EventHandler PrjChanged;

        #region 过程函数
        protected internal DevExpress.XtraTab.XtraTabControl TabControl_PrjList;
        protected internal DevExpress.XtraTab.XtraTabPage Tab_Building;
        protected internal DevExpress.XtraTab.XtraTabPage tab_Finished;
        protected internal DevExpress.XtraTab.XtraTabPage tab_Suspended;
        public SplitContainerEx Container1;
        private System.ComponentModel.IContainer components = null;
        public BaseLeaderAnalysisForm()
        {
            InitializeComponent();
        }

        public override bool InitForm()
        {
            // If department selection fails, the form returns false before any project list is
            // created.
            bool result = SelectDept();
            if (!result) return false;
            // PrjId holds the department id, not a project id, until a project node is focused.
            this.PrjId = Context.CurrDeptInfo.Id;
            //在建项目
            BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
            // Each list is loaded for the department. Its focus-change event is wired so that
            // picking a tree node makes that project current.
            BuildingPrjControl.OnTreeFocusedNodeChanged += BuildingPrjFocusedNodeChanged;
            BuildingPrjControl.Parent = Tab_Building;
            BuildingPrjControl.Dock = DockStyle.Fill;
            //竣工项目
            FinishingPrjControl = new SelectFinishedPrjControl(Context.CurrDeptInfo.Id);
            FinishingPrjControl.Parent = tab_Finished;
            FinishingPrjControl.Dock = DockStyle.Fill;
            FinishingPrjControl.OnTreeFocusedNodeChanged += FinishedPrjFocusedNodeChanged;

            SuspendedPrjControl = new SelectSuspendedPrjControl(Context.CurrDeptInfo.Id);
            SuspendedPrjControl.Parent = tab_Suspended;
            SuspendedPrjControl.Dock = DockStyle.Fill;
            SuspendedPrjControl.OnTreeFocusedNodeChanged += SuspendedPrjFocusedNodeChanged;

            if (BuildingPrjControl.BizObject.Count < 1)
                Tab_Building.PageVisible = false;
            if (FinishingPrjControl.BizObject.Count < 1)
                tab_Finished.PageVisible = false;
            if (SuspendedPrjControl.BizObject.Count < 1)
                tab_Suspended.PageVisible = false;

            // The list panel collapses when there is at most one building project and no finished
            // project; suspended projects are not counted. For example, counts of 1, 0 and 5
            // collapse it, while 2, 0 and 0 keep it open. PrjChanged is then raised with a null
            // sender.
            if (BuildingPrjControl.BizObject.Count <= 1 && FinishingPrjControl.BizObject.Count == 0)
            {
                Container1.Panel1Collapsed = true;
                if (PrjChanged != null)
                    PrjChanged(null, null);
            }
            return result;
        }

        /// <summary>
        /// Does nothing when the tree has no current project; the finished and suspended handlers
        /// below follow the same steps for their lists.
        /// </summary>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (BuildingPrjControl.Current != null)
            {
                // Context.CurrPrjInfo and the local fields are set before PrjChanged fires, so
                // subscribers read the new project.
                Context.CurrPrjInfo = BuildingPrjControl.Current;
                PrjId = BuildingPrjControl.Current.Id;
                PrjName = BuildingPrjControl.Current.Name;
                PrjCode = BuildingPrjControl.Current.Code;
                if (PrjChanged != null)
                    PrjChanged(sender, null);
            }
        }
        protected virtual void FinishedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (FinishingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = FinishingPrjControl.Current;
                PrjId = FinishingPrjControl.Current.Id;
                PrjName = FinishingPrjControl.Current.Name;
                PrjCode = FinishingPrjControl.Current.Code;
                if (PrjChanged != null)
                    PrjChanged(sender, null);
            }
        }
        protected virtual void SuspendedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (SuspendedPrjControl.Current != null)
            {
                Context.CurrPrjInfo = SuspendedPrjControl.Current;
                PrjId = SuspendedPrjControl.Current.Id;
                PrjName = SuspendedPrjControl.Current.Name;
                PrjCode = SuspendedPrjControl.Current.Code;
                if (PrjChanged != null)
                    PrjChanged(sender, null);
            }
        }
        /// <summary>
        /// On a tab switch, the matching list's handler runs with null args, so that list's current
        /// project becomes the selected one. For example, index 1 selects the finished list's
        /// current project, and any other index does nothing.
        /// </summary>
        private void TabControl_PrjList_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (TabControl_PrjList.SelectedTabPageIndex == 0)
            {
                BuildingPrjFocusedNodeChanged(sender, null);
            }
            else if (TabControl_PrjList.SelectedTabPageIndex == 1)
            {
                FinishedPrjFocusedNodeChanged(sender, null);
            }
            else if (TabControl_PrjList.SelectedTabPageIndex == 2)
            {
                SuspendedPrjFocusedNodeChanged(sender, null);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control fills Panel1 of the split container, Panel2 gets no controls here, and
        /// the base form's title and condition panels are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.Container1 = new SplitContainerEx();
            this.TabControl_PrjList = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_Building = new DevExpress.XtraTab.XtraTabPage();
            this.tab_Finished = new DevExpress.XtraTab.XtraTabPage();
            this.tab_Suspended = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.Panel1.SuspendLayout();
            this.Container1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).BeginInit();
            this.TabControl_PrjList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Size = new System.Drawing.Size(913, 39);
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Size = new System.Drawing.Size(913, 11);
            this.panel_Condition.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.Container1);
            this.panel_Main.Location = new System.Drawing.Point(0, 50);
            this.panel_Main.Size = new System.Drawing.Size(913, 408);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(397, 8);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            // 
            // Container1
            // 
            this.Container1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Container1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container1.Location = new System.Drawing.Point(2, 2);
            this.Container1.Name = "Container1";
            // 
            // Container1.Panel1
            // 
            this.Container1.Panel1.Controls.Add(this.TabControl_PrjList);
            this.Container1.Panel1.Text = "Panel1";
            // 
            // Container1.Panel2
            // 
            this.Container1.Panel2.Text = "Panel2";
            this.Container1.Size = new System.Drawing.Size(909, 404);
            this.Container1.SplitterDistance = 213;
            this.Container1.SplitterWidth = 6;
            this.Container1.TabIndex = 6;
            this.Container1.Text = "splitContainerControl1";
            // 
            // TabControl_PrjList
            // 
            this.TabControl_PrjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControl_PrjList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_PrjList.Location = new System.Drawing.Point(0, 0);
            this.TabControl_PrjList.Name = "TabControl_PrjList";
            this.TabControl_PrjList.SelectedTabPage = this.Tab_Building;
            this.TabControl_PrjList.Size = new System.Drawing.Size(213, 404);
            this.TabControl_PrjList.TabIndex = 1;
            this.TabControl_PrjList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_Building,
            this.tab_Finished,
            this.tab_Suspended});
            this.TabControl_PrjList.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_PrjList_SelectedPageChanged);
            // 
            // Tab_Building
            // 
            this.Tab_Building.Name = "Tab_Building";
            this.Tab_Building.Size = new System.Drawing.Size(204, 373);
            this.Tab_Building.Text = "在建";
            // 
            // tab_Finished
            // 
            this.tab_Finished.Name = "tab_Finished";
            this.tab_Finished.Size = new System.Drawing.Size(151, 305);
            this.tab_Finished.Text = "竣工";
            // 
            // tab_Suspended
            // 
            this.tab_Suspended.Name = "tab_Suspended";
            this.tab_Suspended.Size = new System.Drawing.Size(151, 305);
            this.tab_Suspended.Text = "停缓建";
            // 
            // BaseLeaderAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(913, 458);
            this.Name = "BaseLeaderAnalysisForm";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.Container1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).EndInit();
            this.TabControl_PrjList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
