/*
 * Runs reports for projects picked from a department's project lists. The base form asks for a
 * department, builds one project-list control per tab for active, finished and suspended projects,
 * and hides tabs whose list is empty. When a project node is focused, or a tab is switched, it
 * writes that project into the shared context and raises CurrPrjChanged. CurrentPrjChanged then
 * copies the project id into Ctrl's biz object and reruns the report. Subclasses create the biz
 * object and Ctrl in their constructors and place Ctrl in Container1.Panel2.
 * ConReportQueryListForm also builds the control and restores its saved layout on Shown, and saves
 * the layout on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

namespace Jalvovia.Contract.Form
{
    public class BaseSavedReportQueryListForm : Jalvovia.BaseForm.BaseQueryListForm, IExport
    {
        public object BizObject;//报表业务对象
        /// <summary>
        /// The report control that CurrentPrjChanged, DoOutput and the subclass Shown and
        /// FormClosed handlers act on. Subclasses assign it and parent it into Container1.Panel2.
        /// </summary>
        public BaseBizForm.BaseQueryCtrl Ctrl;
        protected SelectBuildingPrjControl BuildingPrjControl;
        protected SelectFinishedPrjControl FinishingPrjControl;
        protected SelectSuspendedPrjControl SuspendedPrjControl;
        /// <summary>
        /// PrjId, PrjName and PrjCode are updated together by each focus handler. PrjName and
        /// PrjCode stay null until a project node is focused.
        /// </summary>
        protected string PrjId;
        protected string PrjName;
        protected string PrjCode;

        /// <summary>
        /// Backing delegate for PrjChanged. The constructor subscribes CurrentPrjChanged first, and
        /// multicast delegates run in subscription order, so the report reruns before any handler
        /// added through PrjChanged.
        /// </summary>
        private EventHandler CurrPrjChanged;
        /// <summary>
        /// Panel1 holds the project tabs and Panel2 holds the report control. InitForm collapses
        /// Panel1 when there is no list worth choosing from.
        /// </summary>
        public BaseForm.SplitContainerEx Container1;
        private System.ComponentModel.IContainer components = null;
        private XtraTabControl TabControl_PrjList;
        private XtraTabPage Tab_Building;
        private XtraTabPage tab_Finished;
        private XtraTabPage tab_Suspended;

        public BaseSavedReportQueryListForm()
        {
            // InitializeComponent must run first, because it creates Container1 and the tab pages
            // that InitForm parents the project controls into.
            InitializeComponent();
            panel_Condition.Visible = false;
            CurrPrjChanged += new EventHandler(this.CurrentPrjChanged);
            // Runs inside the base constructor, before any derived constructor body, so fields a
            // subclass sets in its own constructor are not yet assigned while InitForm runs.
            this.InitForm();
        }

        /// <summary>
        /// Reads Context.CurrPrjInfo, which the focus handlers set before raising the event. Needs
        /// Ctrl and an IPrj biz object to be assigned before any project change is raised.
        /// </summary>
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = this.Context.CurrPrjInfo.Id;
            Ctrl.Execute();
        }

        /// <summary>
        /// Export is handed to the report control. A control that does not implement IExport makes
        /// this throw instead of returning false.
        /// </summary>
        protected override bool DoOutput()
        {
            if (Ctrl is IExport)
                return (Ctrl as IExport).Export();
            else throw new Exception("不支持数据导出");
        }

        /// <summary>
        /// Browsable(true) shows the event in the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event EventHandler PrjChanged
        {
            // Synchronized accessors lock on the form instance while a handler is added or
            // removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { CurrPrjChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { CurrPrjChanged -= value; }
        }

        public override bool InitForm()
        {
            // If no department is chosen, none of the project controls are created and they stay
            // null.
            bool result = SelectDept();
            if (!result) return false;
            // Until a project node is focused, PrjId holds the department id, not a project id.
            PrjId = this.Context.CurrDeptInfo.Id;
            // Each list control is created from the department id. The BizObject counts checked
            // below are read straight after construction and decide which tabs stay visible.
            BuildingPrjControl = new SelectBuildingPrjControl(this.Context.CurrDeptInfo.Id);
            BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
            BuildingPrjControl.Parent = this.Tab_Building;
            BuildingPrjControl.Dock = DockStyle.Fill;

            FinishingPrjControl = new SelectFinishedPrjControl(this.Context.CurrDeptInfo.Id);
            FinishingPrjControl.Parent = this.tab_Finished;
            FinishingPrjControl.Dock = DockStyle.Fill;
            FinishingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(FinishedPrjFocusedNodeChanged);

            SuspendedPrjControl = new SelectSuspendedPrjControl(this.Context.CurrDeptInfo.Id);
            SuspendedPrjControl.Parent = this.tab_Suspended;
            SuspendedPrjControl.Dock = DockStyle.Fill;
            SuspendedPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(SuspendedPrjFocusedNodeChanged);

            // Empty lists get no tab. The page objects keep their places in the tab collection.
            if (BuildingPrjControl.BizObject.Count < 1)
            {
                Tab_Building.PageVisible = false;
            }
            if (FinishingPrjControl.BizObject.Count < 1)
            {
                tab_Finished.PageVisible = false;
            }
            if (SuspendedPrjControl.BizObject.Count < 1)
            {
                tab_Suspended.PageVisible = false;
            }
            // When there is at most one active project and no finished ones, the project list is
            // hidden and the report runs once at once for the context's current project. The
            // suspended count is not consulted here. The sender is null.
            if (BuildingPrjControl.BizObject.Count <= 1 && FinishingPrjControl.BizObject.Count <= 0)
            {
                // Example: with 1 active, 0 finished and 5 suspended projects, Panel1 is collapsed
                // and the report runs once. With 2 active projects, the list stays shown and the
                // report waits for a focus change.
                this.Container1.Panel1Collapsed = true;
                if (CurrPrjChanged != null) CurrPrjChanged(null, null);
            }
            // Always true at this point, since a false result has already returned.
            return result;
        }

        /// <summary>
        /// Does nothing when no node is focused, so an empty list never clears the last chosen
        /// project.
        /// </summary>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (BuildingPrjControl.Current != null)
            {
                // Set the context before raising CurrPrjChanged, because CurrentPrjChanged takes
                // the project id from it.
                base.Context.CurrPrjInfo = BuildingPrjControl.Current;
                PrjId = BuildingPrjControl.Current.Id;
                PrjName = BuildingPrjControl.Current.Name;
                PrjCode = BuildingPrjControl.Current.Code;
                if (CurrPrjChanged != null) CurrPrjChanged(sender, null);
            }
        }

        /// <summary>
        /// Does the same as the active-list handler, but against the finished list, and forwards
        /// the sender.
        /// </summary>
        protected virtual void FinishedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (FinishingPrjControl.Current != null)
            {
                base.Context.CurrPrjInfo = FinishingPrjControl.Current;
                PrjId = FinishingPrjControl.Current.Id;
                PrjName = FinishingPrjControl.Current.Name;
                PrjCode = FinishingPrjControl.Current.Code;
                if (CurrPrjChanged != null) CurrPrjChanged(sender, null);
            }
        }

        /// <summary>
        /// Does the same as the active-list handler, but against the suspended list. A null Current
        /// leaves the previous project in place.
        /// </summary>
        protected virtual void SuspendedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (SuspendedPrjControl.Current != null)
            {
                base.Context.CurrPrjInfo = SuspendedPrjControl.Current;
                PrjId = SuspendedPrjControl.Current.Id;
                PrjName = SuspendedPrjControl.Current.Name;
                PrjCode = SuspendedPrjControl.Current.Code;
                if (CurrPrjChanged != null) CurrPrjChanged(sender, null);
            }
        }

        /// <summary>
        /// Switching tabs replays the focus handler of the page now shown, so the report follows
        /// the visible list. Indexes 0, 1 and 2 follow the order of the pages added to
        /// TabControl_PrjList.
        /// </summary>
        private void TabControl_PrjList_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Example: selecting the 竣工 page gives index 1 and calls
            // FinishedPrjFocusedNodeChanged. Null event args are passed because the handlers read
            // only the control's Current and never the args.
            if (TabControl_PrjList.SelectedTabPageIndex == 0)
                BuildingPrjFocusedNodeChanged(sender, null);
            else if (TabControl_PrjList.SelectedTabPageIndex == 1)
                FinishedPrjFocusedNodeChanged(sender, null);
            else if(TabControl_PrjList.SelectedTabPageIndex==2)
                SuspendedPrjFocusedNodeChanged(sender, null);
        }

        /// <summary>
        /// IExport callers get the same path as the toolbar output.
        /// </summary>
        public bool Export()
        {
            return this.DoOutput();
        }




        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseSavedReportQueryListForm));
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
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            this.imageList2.Images.SetKeyName(13, "reName.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.Container1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 314);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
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
            this.Container1.Size = new System.Drawing.Size(649, 310);
            this.Container1.SplitterDistance = 176;
            this.Container1.SplitterWidth = 6;
            this.Container1.TabIndex = 0;
            // 
            // TabControl_PrjList
            // 
            this.TabControl_PrjList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_PrjList.Location = new System.Drawing.Point(0, 0);
            this.TabControl_PrjList.Name = "TabControl_PrjList";
            this.TabControl_PrjList.SelectedTabPage = this.Tab_Building;
            this.TabControl_PrjList.Size = new System.Drawing.Size(176, 310);
            this.TabControl_PrjList.TabIndex = 0;
            this.TabControl_PrjList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_Building,
            this.tab_Finished,
            this.tab_Suspended});
            // 
            // Tab_Building
            // 
            this.Tab_Building.Name = "Tab_Building";
            this.Tab_Building.Size = new System.Drawing.Size(167, 278);
            this.Tab_Building.Text = "在建";
            // 
            // tab_Finished
            // 
            this.tab_Finished.Name = "tab_Finished";
            this.tab_Finished.Size = new System.Drawing.Size(155, 256);
            this.tab_Finished.Text = "竣工";
            // 
            // tab_Suspended
            // 
            this.tab_Suspended.Name = "tab_Suspended";
            this.tab_Suspended.Size = new System.Drawing.Size(155, 256);
            this.tab_Suspended.Text = "停缓建";
            // 
            // BaseSavedReportQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 428);
            this.Name = "BaseSavedReportQueryListForm";
            this.Text = "BaseSavedReportQueryListForm";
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
    /// Hides the editing toolbar buttons and the title panel. It also links the report control's
    /// layout persistence to Shown and FormClosed.
    /// </summary>
    public class ConReportQueryListForm : BaseSavedReportQueryListForm
    {
        public ConReportQueryListForm()
        {
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Layout is loaded on Shown rather than in the constructor. Subclass constructors
            // assign Ctrl after this constructor runs, so Ctrl is set by the time Shown fires.
            this.Shown += new EventHandler(ConReportQueryListForm_Shown);
            this.FormClosed += new FormClosedEventHandler(ConReportQueryListForm_FormClosed);
            // The form gets key events before its child controls.
            this.KeyPreview = true;
            panel_Title.Visible = false;
        }

        /// <summary>
        /// Persists the control's layout so the next Shown can restore it.
        /// </summary>
        void ConReportQueryListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a control implementing ILayoutStyle saves a layout. Any other control is
            // skipped.
            if (Ctrl is ILayoutStyle)
            {
                (Ctrl as ILayoutStyle).SaveLayoutStyle();
            }
        }

        /// <summary>
        /// InitControl must run before LoadLayoutStyle so the saved layout is applied to the built
        /// control.
        /// </summary>
        void ConReportQueryListForm_Shown(object sender, EventArgs e)
        {
            if (Ctrl is ConReportQueryListCtrl)
            {
                (Ctrl as ConReportQueryListCtrl).InitControl();
            }
            if (Ctrl is ILayoutStyle)
            {
                (Ctrl as ILayoutStyle).LoadLayoutStyle();
            }
        }
    }

    /// <summary>
    /// Binds a contract report biz object to its query control and sets monthly statistics periods.
    /// </summary>
    public class CGConReportQueryListForm : ConReportQueryListForm
    {
        public CGConReportQueryListForm()
        {
            BizObject = new CGContractReportQueryListBiz();
            Ctrl = new CGConReportQueryListCtrl();
            // Ctrl and BizObject refer to the same instance, so the period set on the next line
            // applies to the object the report queries.
            Ctrl.BizObject = BizObject;
            (Ctrl.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
            // Panel2 is the report side of the split. Panel1 holds the project tabs.
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 合同汇总情况报表
    /// </summary>
    public class TotalConReportListFrom : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        /// <summary>
        /// Derives from CustomQueryListForm rather than the saved-report form, so none of the
        /// project-tab handling above applies. Container1, BizObject and Ctrl are that base's
        /// members.
        /// </summary>
        public TotalConReportListFrom()
        {
            BizObject = new ContractTotalListBiz();
            Ctrl = new TotalConReportListCtrl();
            // The control reads the biz object assigned just above, so the biz object must be
            // created first.
            Ctrl.BizObject = BizObject;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
            // InitControl is deferred until the form is first shown, after the control has been
            // parented and docked.
            this.Shown += new EventHandler(TotalConReportListFrom_Shown);
        }

        /// <summary>
        /// Control setup waits for Shown. The cast assumes Ctrl is a TotalConReportListCtrl.
        /// </summary>
        void TotalConReportListFrom_Shown(object sender, EventArgs e)
        {
            (this.Ctrl as TotalConReportListCtrl).InitControl();
        }
    }

    /// <summary>
    /// 付补款合同汇总情况报表
    /// </summary>
    public class FBContractCountForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        /// <summary>
        /// Wires the biz object to a control that is built around it, then places that control in
        /// the panel.
        /// </summary>
        public FBContractCountForm()
        {
            // Created first, because the control's constructor takes it.
            BizObject = new FBContractCountList();

            // The control is built around the biz object and must be initialised with the item
            // type before it is placed.
            FBContractCountCtrl taskctrl = new FBContractCountCtrl(BizObject);
            taskctrl.InitForm(typeof(FBContractCountItem1));

            // Ctrl is assigned only after InitForm has prepared the control, and only then
            // parented and docked into Panel2.
            Ctrl = taskctrl;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
