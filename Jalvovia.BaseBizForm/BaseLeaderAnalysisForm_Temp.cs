/*
 * Shows the current department's projects in three tabs (under construction, completed, suspended)
 * in the left panel of a split container, and tells listeners which project is selected. InitForm
 * must run first: it picks the department, creates the three list controls, hooks up their focus
 * events and hides empty tabs. A focus change or a tab switch copies the focused project into the
 * shared Context.CurrPrjInfo and the PrjId, PrjName and PrjCode fields, then raises PrjChanged.
 * The derived list form handles PrjChanged by passing the project id to its query control,
 * re-running the query and rebinding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using DevExpress.XtraReports.UI;




namespace Jalvovia.BaseBizForm
{
    public class BaseLeaderAnalysisForm_Temp : BaseQueryForm 
    {
        protected SelectBuildingPrjControl_Temp BuildingPrjControl;
        protected SelectFinishedPrjControl FinishingPrjControl;
        protected SelectSuspendedPrjControl SuspendedPrjControl;
        /// <summary>
        /// Holds the department id after InitForm and is replaced by a project id only once a
        /// project node gets focus.
        /// </summary>
        protected string PrjId;
        protected string PrjName;
        protected string PrjCode;

        /// <summary>
        /// Raised with the list control, the tab control or null as sender, and always with null
        /// EventArgs, so handlers must not read e.
        /// </summary>
        [Browsable(true)]
        public event EventHandler PrjChanged;

		protected internal DevExpress.XtraTab.XtraTabControl TabControl_PrjList;
		protected internal DevExpress.XtraTab.XtraTabPage Tab_Building;
		protected internal DevExpress.XtraTab.XtraTabPage tab_Finished;
		protected internal DevExpress.XtraTab.XtraTabPage tab_Suspended;
		/// <summary>
		/// Panel1 holds the project tabs and Panel2 is left empty here; collapsing Panel1 hides the
		/// whole project list.
		/// </summary>
		public SplitContainerEx Container1;
        private System.ComponentModel.IContainer components = null;

        public BaseLeaderAnalysisForm_Temp()
        {
            InitializeComponent();
        }

        public override bool InitForm()
        {

            // Returns before any list control exists if no department is chosen, so the focus and
            // tab handlers must not run after a failed init.
            bool r = SelectDept();
            if (!r) return false;

            this.PrjId = base.Context.CurrDeptInfo.Id;

            BuildingPrjControl = new SelectBuildingPrjControl_Temp(base.Context.CurrDeptInfo.Id);
            BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.BuildingPrjFocusedNodeChanged);
            BuildingPrjControl.Parent = this.Tab_Building;
            BuildingPrjControl.Dock = DockStyle.Fill;

            FinishingPrjControl = new SelectFinishedPrjControl(base.Context.CurrDeptInfo.Id);
            FinishingPrjControl.Parent = tab_Finished;
            FinishingPrjControl.Dock = DockStyle.Fill;
            FinishingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FinishedPrjFocusedNodeChanged);

            SuspendedPrjControl = new SelectSuspendedPrjControl(base.Context.CurrDeptInfo.Id);
            SuspendedPrjControl.Parent = tab_Suspended;
            SuspendedPrjControl.Dock = DockStyle.Fill;
            SuspendedPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.SuspendedPrjFocusedNodeChanged);

            // Tabs with no projects are hidden, but their list controls are still created and
            // subscribed.
            if (BuildingPrjControl.BizObject.Count < 1)
                Tab_Building.PageVisible = false;
            if (FinishingPrjControl.BizObject.Count < 1)
                tab_Finished.PageVisible = false;
            if (SuspendedPrjControl.BizObject.Count < 1)
                tab_Suspended.PageVisible = false;

            //特殊处理 部门领导有实际项目权限时，工作表不显示
            if (BuildingPrjControl.BizObject.Count <= 1 && FinishingPrjControl.BizObject.Count == 0)
            {
                // The suspended count is ignored here: with 1 building project, 0 finished and 3
                // suspended, the list is still collapsed. Raising PrjChanged lets listeners load
                // once without any user selection.
                this.Container1.Panel1Collapsed = true;
                if (PrjChanged != null) PrjChanged(null, null);
            }

            return r;
        }

        #region 事件处理

        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // If no node is focused, the previous project stays in Context and the fields, and no
            // event is raised.
            if (this.BuildingPrjControl.Current != null)
            {
                base.Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                this.PrjId = this.BuildingPrjControl.Current.Id;
                this.PrjName = this.BuildingPrjControl.Current.Name;
                this.PrjCode = this.BuildingPrjControl.Current.Code;
                if (PrjChanged != null) PrjChanged(sender, null);
            }
        }
        protected virtual void FinishedPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (this.FinishingPrjControl.Current != null)
            {
                base.Context.CurrPrjInfo = this.FinishingPrjControl.Current;
                this.PrjId = this.FinishingPrjControl.Current.Id;
                this.PrjName = this.FinishingPrjControl.Current.Name;
                this.PrjCode = this.FinishingPrjControl.Current.Code;
                if (PrjChanged != null) PrjChanged(sender, null);
            }
        }
        protected virtual void SuspendedPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (this.SuspendedPrjControl.Current != null)
            {
                base.Context.CurrPrjInfo = this.SuspendedPrjControl.Current;
                this.PrjId = this.SuspendedPrjControl.Current.Id;
                this.PrjName = this.SuspendedPrjControl.Current.Name;
                this.PrjCode = this.SuspendedPrjControl.Current.Code;
                if (PrjChanged != null) PrjChanged(sender, null);
            }
        }

        private void TabControl_PrjList_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Indexes follow the AddRange order. Calling a handler directly raises PrjChanged for
            // that list's current project, so switching tabs reloads data even if no node focus
            // changed.
            if (this.TabControl_PrjList.SelectedTabPageIndex == 0)
                BuildingPrjFocusedNodeChanged(sender, null);
            else if (this.TabControl_PrjList.SelectedTabPageIndex == 1)
                FinishedPrjFocusedNodeChanged(sender, null);
            else if (this.TabControl_PrjList.SelectedTabPageIndex == 2)
                SuspendedPrjFocusedNodeChanged(sender, null);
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.Container1 = new Jalvovia.BaseForm.SplitContainerEx();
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

        #endregion
    }

    /// <summary>
    /// Ctrl must be set, and its BizObject must implement IPrj, before InitForm runs, because
    /// InitForm can raise PrjChanged.
    /// </summary>
    public class CustomQueryListForm_Temp : BaseLeaderAnalysisForm_Temp
    {        
        public object BizObject;
        public BaseQueryCtrl Ctrl;
   
        public CustomQueryListForm_Temp()
        {
            // Subscribing in the constructor, before InitForm, lets this handler receive the event
            // raised when the project list is collapsed.
            this.PrjChanged += new EventHandler(CurrentPrjChanged);
        }

        #region 事件处理
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = base.Context.CurrPrjInfo.Id;
            // Execute re-runs the query with the new project id; Rebind then refreshes what is
            // shown, so the order matters.
            Ctrl.Execute();
            Ctrl.Rebind();
        }
        #endregion
    
        /// <summary>
        /// Export is handed to Ctrl only when it implements IExport; otherwise an exception reports
        /// that data export is not supported.
        /// </summary>
        protected virtual bool DoOutput()
        {
            if (Ctrl is IExport)
                return (Ctrl as IExport).Export();
            else
                throw new Exception("不支持数据导出");
        }

    }
}
