/*
 * Builds a dashboard form whose tab pages each host one topic control, or several on the risk
 * page, and keeps the selected page's controls loaded for the project chosen in the inherited
 * form. Whenever the project changes or another page is selected, each control on the visible page
 * that implements both IPrj and IExecute gets the form's PrjId and runs Execute, but only if its
 * PrjId differs. Hidden pages are therefore refreshed only when they are next shown. When the
 * ProjectAssign app setting equals "BAO_YE", the constructor adds an extra page. The Shown handler
 * then removes some pages and swaps two controls before the first load.
 */
namespace Jalvovia.LeaderAnalysisForm
{
    using Jalvovia.FoundationForm.BaseForm;
    using Jalvovia.FoundationForm.Subcontractor;
    using Jalvovia.MachineManageForm.UserControl;
    using Jalvovia.MatManageForm;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using Jalvovia.Contract.Form;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;

    public class LeaderAnalysisForm : Jalvovia.BaseBizForm.BaseLeaderAnalysisForm
    {
        /// <summary>
        /// Stays null unless the Shown handler runs its "BAO_YE" branch, which is the only place it
        /// is created. The same holds for PrjInfoCtl.
        /// </summary>
        private QualifiedSubcontractorCtl FenBaoCtl;
        private Jalvovia.FoundationForm.PrjListCtl PrjInfoCtl;
        /// <summary>
        /// Created only by the constructor's "BAO_YE" branch; otherwise it stays null.
        /// </summary>
        protected XtraTabPage tabPageSpecialEquipment;
        protected internal XtraTabControl TabControl_Content;
        protected internal XtraTabPage tabPagePrjInfo;
        protected internal ComPrjInfo comPrjInfo1;
        protected internal XtraTabPage tabPageContract;
        protected internal TotalContractListCtl TotalContractListCtl;
        protected internal XtraTabPage tabPageProgress;
        private EisJDInfoListControl eisJDInfoListControl1;
        protected internal XtraTabPage tabPageCost;
        protected internal XtraTabPage tabPageMaterial;
        private Jalvovia.MatManageForm.MatMonthTotalAccountQueryCtrl comMaterial1;
        protected internal XtraTabPage tabPageEquipment;
        protected internal XtraTabPage tabPageRisk;
        private CostFactFeeAnalysisCtrl costFactFeeAnalysisCtrl1;
        private ContractPayWarningQueryCtrlEx contractPayWarningQueryCtrl1;
        private ContractChangeWarningQueryCtrl contractChangeWarningQueryCtrl1;
        private CostPrjAnalysisControl costPrjAnalysisControl1;
        protected internal XtraTabPage tabPageQuality;
        private EisZLInfoListControl eisZLInfoListControl1;
        protected internal XtraTabPage tabPageSafety;
        private EisAQInfoListControl eisAQInfoListControl1;
        protected internal XtraTabPage tabPageSubletting;
        protected internal ComFenbao comFenbao1;
        protected internal XtraTabPage tabPageSupplier;
        private ComSupplier comSupplier1;
        private Jalvovia.CostAndPreBalanceForm.QueryControl.CostPivotQueryCtrl costPivotQueryCtrl1;
        private Jalvovia.MachineManageForm.UserControl.MachineRealTimeDistributionQueryCtrl machineRealTimeDistributionQueryCtrl1;
        protected internal XtraTabPage tabPageTec;
        private EisTecInfoListControl eisTecInfoListControl1;
        private IContainer components = null;


        public LeaderAnalysisForm()
        {
            // Must run first, because it creates TabControl_Content, which the branch below adds a
            // page to.
            this.InitializeComponent();

            String strProjectAssign = ConfigurationManager.AppSettings["ProjectAssign"];
            // A missing key yields null, and the comparison is exact and case-sensitive, so any
            // other value keeps the default twelve pages.
            if (strProjectAssign == "BAO_YE")
            {
                tabPageSpecialEquipment = new XtraTabPage();
                EisSpecialEquipmentCtl EisSpecialEquipmentCtl = new EisSpecialEquipmentCtl();
                // Added after the designer's AddRange, so this page becomes the last tab.
                this.TabControl_Content.TabPages.Add(tabPageSpecialEquipment);
                tabPageSpecialEquipment.Controls.Add(EisSpecialEquipmentCtl);
                this.tabPageSpecialEquipment.Name = "tabPageQuality";
                this.tabPageSpecialEquipment.Size = new System.Drawing.Size(709, 336);
                this.tabPageSpecialEquipment.Text = "特种设备管理";
                // The project fields start null, so the control shows nothing until the selection
                // logic assigns it a PrjId, provided it implements both IPrj and IExecute.
                EisSpecialEquipmentCtl.Caption =  null;
                EisSpecialEquipmentCtl.Context =  null;
                EisSpecialEquipmentCtl.Dock = System.Windows.Forms.DockStyle.Fill;
                EisSpecialEquipmentCtl.Location = new System.Drawing.Point(0, 0);
                EisSpecialEquipmentCtl.Name = "eisSpecialEquipmentCtl";
                EisSpecialEquipmentCtl.PrjCode =  null;
                EisSpecialEquipmentCtl.PrjId =  null;
                EisSpecialEquipmentCtl.PrjName =  null;
                EisSpecialEquipmentCtl.Size = new System.Drawing.Size(709, 336);
                EisSpecialEquipmentCtl.TabIndex = 0;
                EisSpecialEquipmentCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            // The page swap and the first data load are deferred until the form is first
            // displayed.
            Shown += new EventHandler(LeaderAnalysisForm_Shown);
        }

        void LeaderAnalysisForm_Shown(object sender, EventArgs e)
        {
            String strProjectAssign = ConfigurationManager.AppSettings["ProjectAssign"];
            // The setting is re-read here rather than cached, so this check matches the
            // constructor's.
            if (strProjectAssign == "BAO_YE")
            {
                 TabControl_Content.TabPages.Remove( tabPageSupplier); 
                 TabControl_Content.TabPages.Remove( tabPageMaterial); 
                 TabControl_Content.TabPages.Remove( tabPageEquipment); 
                 TabControl_Content.TabPages.Remove( tabPageEquipment);
                // The replacement controls receive the form's Context, while the designer-created
                // controls keep their Context null.
                tabPagePrjInfo.Controls.Remove(comPrjInfo1);
                PrjInfoCtl = new Jalvovia.FoundationForm.PrjListCtl();

                PrjInfoCtl.Context = Context;
                tabPagePrjInfo.Controls.Add(PrjInfoCtl);
                PrjInfoCtl.Dock = System.Windows.Forms.DockStyle.Fill;
                tabPageSubletting.Controls.Remove(comFenbao1);
                FenBaoCtl = new QualifiedSubcontractorCtl();
                FenBaoCtl.Context = Context;
                tabPageSubletting.Controls.Add(FenBaoCtl);
                FenBaoCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            // Loads the selected page once. The designer selects tabPagePrjInfo, and the null
            // EventArgs are never read.
            LeaderAnalysisForm_PrjChanged(this, null);
        }


        /// <summary>
        /// Same logic as LeaderAnalysisForm_PrjChanged; this runs on page switch, the other on
        /// project change.
        /// </summary>
        private void TabControl_Content_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The selected page is null when the tab control has no pages, so there is nothing to
            // load.
            if (TabControl_Content.SelectedTabPage == null) return;
            foreach (System.Windows.Forms.Control ctrlTemp in TabControl_Content.SelectedTabPage.Controls)
            {
                // A control implementing only one of the two interfaces is skipped.
                if (ctrlTemp is Jalvovia.Core.Interface.IPrj && ctrlTemp is Jalvovia.Core.Interface.IExecute)
                {
                    // Example: after loading project A, leaving the page and returning while A is
                    // still chosen skips Execute. After choosing project B, the returned page
                    // reloads.
                    if ((ctrlTemp as Jalvovia.Core.Interface.IPrj).PrjId != PrjId)
                    {
                        (ctrlTemp as Jalvovia.Core.Interface.IPrj).PrjId = PrjId;
                        (ctrlTemp as Jalvovia.Core.Interface.IExecute).Execute();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the base form's PrjChanged in InitializeComponent and called directly from the
        /// Shown handler.
        /// </summary>
        private void LeaderAnalysisForm_PrjChanged(object sender, EventArgs e)
        {
            if (TabControl_Content.SelectedTabPage == null) return;
            foreach (System.Windows.Forms.Control ctrlTemp in TabControl_Content.SelectedTabPage.Controls)
            {
                if (ctrlTemp is Jalvovia.Core.Interface.IPrj && ctrlTemp is Jalvovia.Core.Interface.IExecute)
                {
                    if ((ctrlTemp as Jalvovia.Core.Interface.IPrj).PrjId != PrjId)
                    {
                        (ctrlTemp as Jalvovia.Core.Interface.IPrj).PrjId = PrjId;
                        (ctrlTemp as Jalvovia.Core.Interface.IExecute).Execute();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout on an inherited or local control is matched by EndInit
        /// or ResumeLayout at the end. TabControl_Content is placed in Container1.Panel2, the
        /// AddRange order sets the tab order, and the two event subscriptions are made here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LeaderAnalysisForm));
            this.TabControl_Content = new XtraTabControl();
            this.tabPagePrjInfo = new XtraTabPage();
            this.comPrjInfo1 = new ComPrjInfo();
            this.tabPageContract = new XtraTabPage();
            this.TotalContractListCtl = new TotalContractListCtl();
            this.tabPageProgress = new XtraTabPage();
            this.eisJDInfoListControl1 = new EisJDInfoListControl();
            this.tabPageCost = new XtraTabPage();
            costPivotQueryCtrl1 = new Jalvovia.CostAndPreBalanceForm.QueryControl.CostPivotQueryCtrl();
            this.tabPageMaterial = new XtraTabPage();
            this.comMaterial1 = new Jalvovia.MatManageForm.MatMonthTotalAccountQueryCtrl();
            this.tabPageEquipment = new XtraTabPage();
            this.machineRealTimeDistributionQueryCtrl1 = new Jalvovia.MachineManageForm.UserControl.MachineRealTimeDistributionQueryCtrl();
            this.tabPageRisk = new XtraTabPage();
            this.costFactFeeAnalysisCtrl1 = new CostFactFeeAnalysisCtrl();
            this.contractPayWarningQueryCtrl1 = new ContractPayWarningQueryCtrlEx();
            this.contractChangeWarningQueryCtrl1 = new ContractChangeWarningQueryCtrl();
            this.costPrjAnalysisControl1 = new CostPrjAnalysisControl();
            this.tabPageQuality = new XtraTabPage();
            this.eisZLInfoListControl1 = new EisZLInfoListControl();
            this.tabPageSafety = new XtraTabPage();
            this.eisAQInfoListControl1 = new EisAQInfoListControl();
            this.tabPageSubletting = new XtraTabPage();
            this.comFenbao1 = new ComFenbao();
            this.tabPageSupplier = new XtraTabPage();
            this.comSupplier1 = new ComSupplier();
            this.tabPageTec = new XtraTabPage();
            this.eisTecInfoListControl1 = new EisTecInfoListControl();
            this.TabControl_PrjList.BeginInit();
            this.TabControl_PrjList.SuspendLayout();
            this.Container1.BeginInit();
            this.Container1.SuspendLayout();
            this.panel_Title.BeginInit();
            this.panel_Title.SuspendLayout();
            this.panel_Condition.BeginInit();
            this.panel_Main.BeginInit();
            this.panel_Main.SuspendLayout();
            this.TabControl_Content.BeginInit();
            this.TabControl_Content.SuspendLayout();
            this.tabPagePrjInfo.SuspendLayout();
            this.tabPageContract.SuspendLayout();
            this.tabPageProgress.SuspendLayout();
            this.tabPageCost.SuspendLayout();
            this.tabPageMaterial.SuspendLayout();
            this.tabPageEquipment.SuspendLayout();
            this.tabPageRisk.SuspendLayout();
            this.tabPageQuality.SuspendLayout();
            this.tabPageSafety.SuspendLayout();
            this.tabPageSubletting.SuspendLayout();
            this.tabPageSupplier.SuspendLayout();
            this.tabPageTec.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl_PrjList
            // 
            this.TabControl_PrjList.Size = new System.Drawing.Size(191, 368);
            this.Tab_Building.Size = new System.Drawing.Size(182, 336);
            this.tab_Finished.Size = new System.Drawing.Size(182, 341);
            // 
            // Container1
            // 
            this.Container1.Panel2.Controls.Add(this.TabControl_Content);
            this.Container1.Size = new System.Drawing.Size(915, 368);
            // 
            // panel_Title
            // 
            this.panel_Title.Size = new System.Drawing.Size(919, 36);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Size = new System.Drawing.Size(919, 10);
            // 
            // panel_Main
            // 
            this.panel_Main.Size = new System.Drawing.Size(919, 372);
            this.label_Title.Appearance.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(400, 7);
            // 
            // TabControl_Content
            // 
            this.TabControl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Content.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Content.Name = "TabControl_Content";
            this.TabControl_Content.SelectedTabPage = this.tabPagePrjInfo;
            this.TabControl_Content.Size = new System.Drawing.Size(718, 368);
            this.TabControl_Content.TabIndex = 1;
            this.TabControl_Content.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePrjInfo,
            this.tabPageContract,
            this.tabPageProgress,
            this.tabPageCost,
            this.tabPageMaterial,
            this.tabPageEquipment,
            this.tabPageRisk,
            this.tabPageQuality,
            this.tabPageSafety,
            this.tabPageTec,
            this.tabPageSubletting,
            this.tabPageSupplier});
            this.TabControl_Content.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_Content_SelectedPageChanged);
            // 
            // tabPagePrjInfo
            // 
            this.tabPagePrjInfo.Controls.Add(this.comPrjInfo1);
            this.tabPagePrjInfo.Name = "tabPagePrjInfo";
            this.tabPagePrjInfo.Size = new System.Drawing.Size(709, 336);
            this.tabPagePrjInfo.Text = "项目概况";
            // 
            // comPrjInfo1
            // 
            this.comPrjInfo1.BizObject =  null;
            this.comPrjInfo1.Caption =  null;
            this.comPrjInfo1.Context =  null;
            this.comPrjInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comPrjInfo1.Location = new System.Drawing.Point(0, 0);
            this.comPrjInfo1.Name = "comPrjInfo1";
            this.comPrjInfo1.PrjCode =  null;
            this.comPrjInfo1.PrjId =  null;
            this.comPrjInfo1.PrjName =  null;
            this.comPrjInfo1.Size = new System.Drawing.Size(709, 336);
            this.comPrjInfo1.TabIndex = 0;
            // 
            // tabPageContract
            // 
            this.tabPageContract.Controls.Add(this.TotalContractListCtl);
            this.tabPageContract.Name = "tabPageContract";
            this.tabPageContract.Size = new System.Drawing.Size(709, 336);
            this.tabPageContract.Text = "合同汇总";
            // 
            // TotalContractListCtl
            // 
            this.TotalContractListCtl.BizObject =  null;
            this.TotalContractListCtl.Caption =  null;
            this.TotalContractListCtl.Context =  null;
            this.TotalContractListCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalContractListCtl.Location = new System.Drawing.Point(0, 0);
            this.TotalContractListCtl.Name = "TotalContractListCtl";
            this.TotalContractListCtl.PrjCode =  null;
            this.TotalContractListCtl.PrjId =  null;
            this.TotalContractListCtl.PrjName =  null;
            this.TotalContractListCtl.Size = new System.Drawing.Size(709, 336);
            this.TotalContractListCtl.TabIndex = 0;
            // 
            // tabPageProgress
            // 
            this.tabPageProgress.Controls.Add(this.eisJDInfoListControl1);
            this.tabPageProgress.Name = "tabPageProgress";
            this.tabPageProgress.Size = new System.Drawing.Size(709, 336);
            this.tabPageProgress.Text = "进度监控";
            // 
            // eisJDInfoListControl1
            // 
            this.eisJDInfoListControl1.BizObject = new Jalvovia.LeaderAnalysisBiz.EisPKPT_PlanInfoInfoListBiz();
            this.eisJDInfoListControl1.Caption =  null;
            this.eisJDInfoListControl1.Context =  null;
            this.eisJDInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisJDInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisJDInfoListControl1.Name = "eisJDInfoListControl1";
            this.eisJDInfoListControl1.PrjCode =  null;
            this.eisJDInfoListControl1.PrjId =  null;
            this.eisJDInfoListControl1.PrjName =  null;
            this.eisJDInfoListControl1.Size = new System.Drawing.Size(709, 336);
            this.eisJDInfoListControl1.TabIndex = 0;
            // 
            // tabPageCost
            // 
            this.tabPageCost.Controls.Add(this.costPivotQueryCtrl1);
            this.tabPageCost.Name = "tabPageCost";
            this.tabPageCost.Size = new System.Drawing.Size(709, 336);
            this.tabPageCost.Text = "成本分析";
            // 
            // costPivotQueryCtrl1
            // 
            this.costPivotQueryCtrl1.BizObject = new Jalvovia.CostAndPreBalanceBiz.Analysis.CostPivotQueryListBiz();
            this.costPivotQueryCtrl1.Caption =  null;
            this.costPivotQueryCtrl1.Context =  null;
            this.costPivotQueryCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costPivotQueryCtrl1.Location = new System.Drawing.Point(0, 0);
            this.costPivotQueryCtrl1.Name = "costPivotQueryCtrl1";
            this.costPivotQueryCtrl1.PrjCode =  null;
            this.costPivotQueryCtrl1.PrjId =  null;
            this.costPivotQueryCtrl1.PrjName =  null;
            this.costPivotQueryCtrl1.Size = new System.Drawing.Size(709, 336);
            this.costPivotQueryCtrl1.TabIndex = 0;
            // 
            // tabPageMaterial
            // 
            this.tabPageMaterial.Controls.Add(this.comMaterial1);
            this.tabPageMaterial.Name = "tabPageMaterial";
            this.tabPageMaterial.Size = new System.Drawing.Size(709, 336);
            this.tabPageMaterial.Text = "物资管理";
            // 
            // comMaterial1
            // 
            this.comMaterial1.BizObject = new Jalvovia.MatManageBiz.Query.MatMonthTotalAccountQueryBiz();
            this.comMaterial1.Caption =  null;
            this.comMaterial1.Context =  null;
            this.comMaterial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comMaterial1.Location = new System.Drawing.Point(0, 0);
            this.comMaterial1.Name = "comMaterial1";
            this.comMaterial1.PrjCode =  null;
            this.comMaterial1.PrjId =  null;
            this.comMaterial1.PrjName =  null;
            this.comMaterial1.Size = new System.Drawing.Size(709, 336);
            this.comMaterial1.TabIndex = 0;
            // 
            // tabPageEquipment
            // 
            this.tabPageEquipment.Controls.Add(this.machineRealTimeDistributionQueryCtrl1);
            this.tabPageEquipment.Name = "tabPageEquipment";
            this.tabPageEquipment.Size = new System.Drawing.Size(709, 336);
            this.tabPageEquipment.Text = "设备分布";
            // 
            // machineRealTimeDistributionQueryCtrl1
            // 
            this.machineRealTimeDistributionQueryCtrl1.BizObject = new Jalvovia.MachineManageBiz.Query.MachineRealTimeDistributionQueryBiz();
            this.machineRealTimeDistributionQueryCtrl1.Caption =  null;
            this.machineRealTimeDistributionQueryCtrl1.Context =  null;
            this.machineRealTimeDistributionQueryCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.machineRealTimeDistributionQueryCtrl1.Location = new System.Drawing.Point(0, 0);
            this.machineRealTimeDistributionQueryCtrl1.Name = "machineRealTimeDistributionQueryCtrl1";
            this.machineRealTimeDistributionQueryCtrl1.PrjCode =  null;
            this.machineRealTimeDistributionQueryCtrl1.PrjId =  null;
            this.machineRealTimeDistributionQueryCtrl1.PrjName =  null;
            this.machineRealTimeDistributionQueryCtrl1.Size = new System.Drawing.Size(709, 336);
            this.machineRealTimeDistributionQueryCtrl1.TabIndex = 0;
            // 
            // tabPageRisk
            // 
            this.tabPageRisk.AutoScroll = true;
            this.tabPageRisk.Controls.Add(this.costFactFeeAnalysisCtrl1);
            this.tabPageRisk.Controls.Add(this.contractPayWarningQueryCtrl1);
            this.tabPageRisk.Controls.Add(this.contractChangeWarningQueryCtrl1);
            this.tabPageRisk.Controls.Add(this.costPrjAnalysisControl1);
            this.tabPageRisk.Name = "tabPageRisk";
            this.tabPageRisk.Size = new System.Drawing.Size(709, 336);
            this.tabPageRisk.Text = "风险预警";
            // 
            // costFactFeeAnalysisCtrl1
            // 
            this.costFactFeeAnalysisCtrl1.BizObject = new Jalvovia.LeaderAnalysisBiz.CostFactFeeAnalysisQueryBiz();
            this.costFactFeeAnalysisCtrl1.Caption =  null;
            this.costFactFeeAnalysisCtrl1.Context =  null;
            this.costFactFeeAnalysisCtrl1.Location = new System.Drawing.Point(527, 16);
            this.costFactFeeAnalysisCtrl1.Name = "costFactFeeAnalysisCtrl1";
            this.costFactFeeAnalysisCtrl1.PrjCode =  null;
            this.costFactFeeAnalysisCtrl1.PrjId =  null;
            this.costFactFeeAnalysisCtrl1.PrjName =  null;
            this.costFactFeeAnalysisCtrl1.Size = new System.Drawing.Size(536, 261);
            this.costFactFeeAnalysisCtrl1.TabIndex = 7;
            // 
            // contractPayWarningQueryCtrl1
            // 
            this.contractPayWarningQueryCtrl1.BizObject = new Jalvovia.Contract.ContractTotalListBiz();
            this.contractPayWarningQueryCtrl1.Caption =  null;
            this.contractPayWarningQueryCtrl1.Context =  null;
            this.contractPayWarningQueryCtrl1.Location = new System.Drawing.Point(3, 324);
            this.contractPayWarningQueryCtrl1.Name = "contractPayWarningQueryCtrl1";
            this.contractPayWarningQueryCtrl1.PrjCode =  null;
            this.contractPayWarningQueryCtrl1.PrjId =  null;
            this.contractPayWarningQueryCtrl1.PrjName =  null;
            this.contractPayWarningQueryCtrl1.Size = new System.Drawing.Size(500, 258);
            this.contractPayWarningQueryCtrl1.TabIndex = 6;
            // 
            // contractChangeWarningQueryCtrl1
            // 
            this.contractChangeWarningQueryCtrl1.BizObject = new Jalvovia.Contract.ContractTotalListBiz();
            this.contractChangeWarningQueryCtrl1.Caption =  null;
            this.contractChangeWarningQueryCtrl1.Context =  null;
            this.contractChangeWarningQueryCtrl1.Location = new System.Drawing.Point(527, 324);
            this.contractChangeWarningQueryCtrl1.Name = "contractChangeWarningQueryCtrl1";
            this.contractChangeWarningQueryCtrl1.PrjCode =  null;
            this.contractChangeWarningQueryCtrl1.PrjId =  null;
            this.contractChangeWarningQueryCtrl1.PrjName =  null;
            this.contractChangeWarningQueryCtrl1.Size = new System.Drawing.Size(539, 261);
            this.contractChangeWarningQueryCtrl1.TabIndex = 5;
            // 
            // costPrjAnalysisControl1
            // 
            this.costPrjAnalysisControl1.BizObject = new Jalvovia.LeaderAnalysisBiz.CostPrjBalanceAndFactQueryBiz();
            this.costPrjAnalysisControl1.Caption =  null;
            this.costPrjAnalysisControl1.Context =  null;
            this.costPrjAnalysisControl1.Location = new System.Drawing.Point(3, 16);
            this.costPrjAnalysisControl1.Name = "costPrjAnalysisControl1";
            this.costPrjAnalysisControl1.PrjCode =  null;
            this.costPrjAnalysisControl1.PrjId =  null;
            this.costPrjAnalysisControl1.PrjName =  null;
            this.costPrjAnalysisControl1.Size = new System.Drawing.Size(500, 261);
            this.costPrjAnalysisControl1.TabIndex = 0;
            // 
            // tabPageQuality
            // 
            this.tabPageQuality.Controls.Add(this.eisZLInfoListControl1);
            this.tabPageQuality.Name = "tabPageQuality";
            this.tabPageQuality.Size = new System.Drawing.Size(709, 336);
            this.tabPageQuality.Text = "质量管理";
            // 
            // eisZLInfoListControl1
            // 
            this.eisZLInfoListControl1.BizObject = new Jalvovia.LeaderAnalysisBiz.EisZLInfoListBiz();
            this.eisZLInfoListControl1.Caption =  null;
            this.eisZLInfoListControl1.Context =  null;
            this.eisZLInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisZLInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisZLInfoListControl1.Name = "eisZLInfoListControl1";
            this.eisZLInfoListControl1.PrjCode =  null;
            this.eisZLInfoListControl1.PrjId =  null;
            this.eisZLInfoListControl1.PrjName =  null;
            this.eisZLInfoListControl1.Size = new System.Drawing.Size(709, 336);
            this.eisZLInfoListControl1.TabIndex = 0;
            // 
            // tabPageSafety
            // 
            this.tabPageSafety.Controls.Add(this.eisAQInfoListControl1);
            this.tabPageSafety.Name = "tabPageSafety";
            this.tabPageSafety.Size = new System.Drawing.Size(709, 336);
            this.tabPageSafety.Text = "安全管理";
            // 
            // eisAQInfoListControl1
            // 
            this.eisAQInfoListControl1.BizObject = new Jalvovia.LeaderAnalysisBiz.EisAQInfoListBiz();
            this.eisAQInfoListControl1.Caption =  null;
            this.eisAQInfoListControl1.Context =  null;
            this.eisAQInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisAQInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisAQInfoListControl1.Name = "eisAQInfoListControl1";
            this.eisAQInfoListControl1.PrjCode =  null;
            this.eisAQInfoListControl1.PrjId =  null;
            this.eisAQInfoListControl1.PrjName =  null;
            this.eisAQInfoListControl1.Size = new System.Drawing.Size(709, 336);
            this.eisAQInfoListControl1.TabIndex = 0;
            // 
            // tabPageSubletting
            // 
            this.tabPageSubletting.Controls.Add(this.comFenbao1);
            this.tabPageSubletting.Name = "tabPageSubletting";
            this.tabPageSubletting.Size = new System.Drawing.Size(709, 336);
            this.tabPageSubletting.Text = "合格分包商";
            // 
            // comFenbao1
            // 
            this.comFenbao1.BizObject =  null;
            this.comFenbao1.Caption =  null;
            this.comFenbao1.Context =  null;
            this.comFenbao1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comFenbao1.Location = new System.Drawing.Point(0, 0);
            this.comFenbao1.Name = "comFenbao1";
            this.comFenbao1.PrjCode =  null;
            this.comFenbao1.PrjId =  null;
            this.comFenbao1.PrjName =  null;
            this.comFenbao1.Size = new System.Drawing.Size(709, 336);
            this.comFenbao1.TabIndex = 0;
            // 
            // tabPageSupplier
            // 
            this.tabPageSupplier.Controls.Add(this.comSupplier1);
            this.tabPageSupplier.Name = "tabPageSupplier";
            this.tabPageSupplier.Size = new System.Drawing.Size(709, 336);
            this.tabPageSupplier.Text = "合格供应商";
            // 
            // comSupplier1
            // 
            this.comSupplier1.BizObject =  null;
            this.comSupplier1.Caption =  null;
            this.comSupplier1.Context =  null;
            this.comSupplier1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comSupplier1.Location = new System.Drawing.Point(0, 0);
            this.comSupplier1.Name = "comSupplier1";
            this.comSupplier1.PrjCode =  null;
            this.comSupplier1.PrjId =  null;
            this.comSupplier1.PrjName =  null;
            this.comSupplier1.Size = new System.Drawing.Size(709, 336);
            this.comSupplier1.TabIndex = 0;
            // 
            // tabPageTec
            // 
            this.tabPageTec.Controls.Add(this.eisTecInfoListControl1);
            this.tabPageTec.Name = "tabPageTec";
            this.tabPageTec.Size = new System.Drawing.Size(709, 336);
            this.tabPageTec.Text = "技术管理";
            // 
            // eisTecInfoListControl1
            // 
            this.eisTecInfoListControl1.BizObject = new Jalvovia.LeaderAnalysisBiz.EisTecInfoListBiz();
            this.eisTecInfoListControl1.Caption =  null;
            this.eisTecInfoListControl1.Context =  null;
            this.eisTecInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisTecInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisTecInfoListControl1.Name = "eisTecInfoListControl1";
            this.eisTecInfoListControl1.PrjCode =  null;
            this.eisTecInfoListControl1.PrjId =  null;
            this.eisTecInfoListControl1.PrjName =  null;
            this.eisTecInfoListControl1.Size = new System.Drawing.Size(709, 336);
            this.eisTecInfoListControl1.TabIndex = 0;
            // 
            // LeaderAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(919, 418);
            this.Name = "LeaderAnalysisForm";
            this.PrjChanged += new System.EventHandler(this.LeaderAnalysisForm_PrjChanged);
            this.TabControl_PrjList.EndInit();
            this.TabControl_PrjList.ResumeLayout(false);
            this.Container1.EndInit();
            this.Container1.ResumeLayout(false);
            this.panel_Title.EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            this.panel_Condition.EndInit();
            this.panel_Main.EndInit();
            this.panel_Main.ResumeLayout(false);
            this.TabControl_Content.EndInit();
            this.TabControl_Content.ResumeLayout(false);
            this.tabPagePrjInfo.ResumeLayout(false);
            this.tabPageContract.ResumeLayout(false);
            this.tabPageProgress.ResumeLayout(false);
            this.tabPageCost.ResumeLayout(false);
            this.tabPageMaterial.ResumeLayout(false);
            this.tabPageEquipment.ResumeLayout(false);
            this.tabPageRisk.ResumeLayout(false);
            this.tabPageQuality.ResumeLayout(false);
            this.tabPageSafety.ResumeLayout(false);
            this.tabPageSubletting.ResumeLayout(false);
            this.tabPageSupplier.ResumeLayout(false);
            this.tabPageTec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
