namespace Jalvovia.LeaderAnalysisForm
{
    partial class LeaderAnalysisFormEx
    {
        protected internal DevExpress.XtraTab.XtraTabControl TabControl_Content;
        protected internal DevExpress.XtraTab.XtraTabPage tabPagePrjInfo;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageContract;
        protected internal Jalvovia.Contract.Form.TotalContractListCtl TotalContractListCtl;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageProgress;
        private EisJDInfoListControl eisJDInfoListControl1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageCost;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageMaterial;
        private Jalvovia.MatManageForm.MatMonthTotalAccountQueryCtrl comMaterial1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageEquipment;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageRisk;
        private CostFactFeeAnalysisCtrl costFactFeeAnalysisCtrl1;
        private ContractPayWarningQueryCtrlEx contractPayWarningQueryCtrl1;
        private ContractChangeWarningQueryCtrl contractChangeWarningQueryCtrl1;
        private CostPrjAnalysisControl costPrjAnalysisControl1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageQuality;
        private EisZLInfoListControl eisZLInfoListControl1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageSafety;
        private EisAQInfoListControl eisAQInfoListControl1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageSubletting;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageSupplier;
        private Jalvovia.CostAndPreBalanceForm.QueryControl.CostPivotQueryCtrl costPivotQueryCtrl1;
        private Jalvovia.MachineManageForm.UserControl.MachineRealTimeDistributionQueryCtrl machineRealTimeDistributionQueryCtrl1;
        protected internal DevExpress.XtraTab.XtraTabPage tabPageTec;
        private EisTecInfoListControl eisTecInfoListControl1;
         
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaderAnalysisFormEx));
            this.TabControl_Content = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePrjInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageContract = new DevExpress.XtraTab.XtraTabPage();
            this.TotalContractListCtl = new Jalvovia.Contract.Form.TotalContractListCtl();
            this.tabPageProgress = new DevExpress.XtraTab.XtraTabPage();
            this.eisJDInfoListControl1 = new Jalvovia.LeaderAnalysisForm.EisJDInfoListControl();
            this.tabPageCost = new DevExpress.XtraTab.XtraTabPage();
            this.costPivotQueryCtrl1 = new Jalvovia.CostAndPreBalanceForm.QueryControl.CostPivotQueryCtrl();
            this.tabPageMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.comMaterial1 = new Jalvovia.MatManageForm.MatMonthTotalAccountQueryCtrl();
            this.tabPageEquipment = new DevExpress.XtraTab.XtraTabPage();
            this.machineRealTimeDistributionQueryCtrl1 = new Jalvovia.MachineManageForm.UserControl.MachineRealTimeDistributionQueryCtrl();
            this.tabPageRisk = new DevExpress.XtraTab.XtraTabPage();
            this.costFactFeeAnalysisCtrl1 = new Jalvovia.LeaderAnalysisForm.CostFactFeeAnalysisCtrl();
            this.contractPayWarningQueryCtrl1 = new Jalvovia.LeaderAnalysisForm.ContractPayWarningQueryCtrlEx();
            this.contractChangeWarningQueryCtrl1 = new Jalvovia.LeaderAnalysisForm.ContractChangeWarningQueryCtrl();
            this.costPrjAnalysisControl1 = new Jalvovia.LeaderAnalysisForm.CostPrjAnalysisControl();
            this.tabPageQuality = new DevExpress.XtraTab.XtraTabPage();
            this.eisZLInfoListControl1 = new Jalvovia.LeaderAnalysisForm.EisZLInfoListControl();
            this.tabPageSafety = new DevExpress.XtraTab.XtraTabPage();
            this.eisAQInfoListControl1 = new Jalvovia.LeaderAnalysisForm.EisAQInfoListControl();
            this.tabPageTec = new DevExpress.XtraTab.XtraTabPage();
            this.eisTecInfoListControl1 = new Jalvovia.LeaderAnalysisForm.EisTecInfoListControl();
            this.tabPageSubletting = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSupplier = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).BeginInit();
            this.TabControl_PrjList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.Panel1.SuspendLayout();
            this.Container1.Panel2.SuspendLayout();
            this.Container1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_Content)).BeginInit();
            this.TabControl_Content.SuspendLayout();
            this.tabPageContract.SuspendLayout();
            this.tabPageProgress.SuspendLayout();
            this.tabPageCost.SuspendLayout();
            this.tabPageMaterial.SuspendLayout();
            this.tabPageEquipment.SuspendLayout();
            this.tabPageRisk.SuspendLayout();
            this.tabPageQuality.SuspendLayout();
            this.tabPageSafety.SuspendLayout();
            this.tabPageTec.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl_PrjList
            // 
            this.TabControl_PrjList.Size = new System.Drawing.Size(214, 368);
            // 
            // Tab_Building
            // 
            this.Tab_Building.Size = new System.Drawing.Size(205, 336);
            // 
            // tab_Finished
            // 
            this.tab_Finished.Size = new System.Drawing.Size(203, 341);
            // 
            // tab_Suspended
            // 
            this.tab_Suspended.Size = new System.Drawing.Size(203, 341);
            // 
            // Container1
            // 
            this.Container1.Panel2.Controls.Add(this.TabControl_Content);
            this.Container1.Size = new System.Drawing.Size(915, 368);
            this.Container1.SplitterDistance = 214;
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
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Size = new System.Drawing.Size(919, 372);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(404, 7);
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            // 
            // TabControl_Content
            // 
            this.TabControl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Content.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Content.Name = "TabControl_Content";
            this.TabControl_Content.SelectedTabPage = this.tabPagePrjInfo;
            this.TabControl_Content.Size = new System.Drawing.Size(695, 368);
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
            this.tabPagePrjInfo.Name = "tabPagePrjInfo";
            this.tabPagePrjInfo.Size = new System.Drawing.Size(686, 336);
            this.tabPagePrjInfo.Text = "项目概况";
            // 
            // tabPageContract
            // 
            this.tabPageContract.Controls.Add(this.TotalContractListCtl);
            this.tabPageContract.Name = "tabPageContract";
            this.tabPageContract.Size = new System.Drawing.Size(682, 341);
            this.tabPageContract.Text = "合同汇总";
            // 
            // TotalContractListCtl
            // 
            this.TotalContractListCtl.BizObject = null;
            this.TotalContractListCtl.Caption = null;
            this.TotalContractListCtl.Context = null;
            this.TotalContractListCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalContractListCtl.Location = new System.Drawing.Point(0, 0);
            this.TotalContractListCtl.Name = "TotalContractListCtl";
            this.TotalContractListCtl.PrjCode = null;
            this.TotalContractListCtl.PrjId = null;
            this.TotalContractListCtl.PrjName = null;
            this.TotalContractListCtl.Size = new System.Drawing.Size(682, 341);
            this.TotalContractListCtl.TabIndex = 0;
            // 
            // tabPageProgress
            // 
            this.tabPageProgress.Controls.Add(this.eisJDInfoListControl1);
            this.tabPageProgress.Name = "tabPageProgress";
            this.tabPageProgress.Size = new System.Drawing.Size(682, 341);
            this.tabPageProgress.Text = "进度监控";
            // 
            // eisJDInfoListControl1
            // 
            this.eisJDInfoListControl1.BizObject = resources.GetObject("eisJDInfoListControl1.BizObject");
            this.eisJDInfoListControl1.Caption = null;
            this.eisJDInfoListControl1.Context = null;
            this.eisJDInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisJDInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisJDInfoListControl1.Name = "eisJDInfoListControl1";
            this.eisJDInfoListControl1.PrjCode = null;
            this.eisJDInfoListControl1.PrjId = null;
            this.eisJDInfoListControl1.PrjName = null;
            this.eisJDInfoListControl1.Size = new System.Drawing.Size(682, 341);
            this.eisJDInfoListControl1.TabIndex = 0;
            // 
            // tabPageCost
            // 
            this.tabPageCost.Controls.Add(this.costPivotQueryCtrl1);
            this.tabPageCost.Name = "tabPageCost";
            this.tabPageCost.Size = new System.Drawing.Size(682, 341);
            this.tabPageCost.Text = "成本分析";
            // 
            // costPivotQueryCtrl1
            // 
            this.costPivotQueryCtrl1.BizObject = resources.GetObject("costPivotQueryCtrl1.BizObject");
            this.costPivotQueryCtrl1.Caption = null;
            this.costPivotQueryCtrl1.Context = null;
            this.costPivotQueryCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costPivotQueryCtrl1.Location = new System.Drawing.Point(0, 0);
            this.costPivotQueryCtrl1.Name = "costPivotQueryCtrl1";
            this.costPivotQueryCtrl1.PrjCode = null;
            this.costPivotQueryCtrl1.PrjId = null;
            this.costPivotQueryCtrl1.PrjName = null;
            this.costPivotQueryCtrl1.Size = new System.Drawing.Size(682, 341);
            this.costPivotQueryCtrl1.TabIndex = 0;
            // 
            // tabPageMaterial
            // 
            this.tabPageMaterial.Controls.Add(this.comMaterial1);
            this.tabPageMaterial.Name = "tabPageMaterial";
            this.tabPageMaterial.Size = new System.Drawing.Size(682, 341);
            this.tabPageMaterial.Text = "物资管理";
            // 
            // comMaterial1
            // 
            this.comMaterial1.BizObject = resources.GetObject("comMaterial1.BizObject");
            this.comMaterial1.Caption = null;
            this.comMaterial1.Context = null;
            this.comMaterial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comMaterial1.Location = new System.Drawing.Point(0, 0);
            this.comMaterial1.Name = "comMaterial1";
            this.comMaterial1.PrjCode = null;
            this.comMaterial1.PrjId = null;
            this.comMaterial1.PrjName = null;
            this.comMaterial1.Size = new System.Drawing.Size(682, 341);
            this.comMaterial1.TabIndex = 0;
            // 
            // tabPageEquipment
            // 
            this.tabPageEquipment.Controls.Add(this.machineRealTimeDistributionQueryCtrl1);
            this.tabPageEquipment.Name = "tabPageEquipment";
            this.tabPageEquipment.Size = new System.Drawing.Size(682, 341);
            this.tabPageEquipment.Text = "设备分布";
            // 
            // machineRealTimeDistributionQueryCtrl1
            // 
            this.machineRealTimeDistributionQueryCtrl1.BizObject = resources.GetObject("machineRealTimeDistributionQueryCtrl1.BizObject");
            this.machineRealTimeDistributionQueryCtrl1.Caption = null;
            this.machineRealTimeDistributionQueryCtrl1.Context = null;
            this.machineRealTimeDistributionQueryCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.machineRealTimeDistributionQueryCtrl1.Location = new System.Drawing.Point(0, 0);
            this.machineRealTimeDistributionQueryCtrl1.Name = "machineRealTimeDistributionQueryCtrl1";
            this.machineRealTimeDistributionQueryCtrl1.PrjCode = null;
            this.machineRealTimeDistributionQueryCtrl1.PrjId = null;
            this.machineRealTimeDistributionQueryCtrl1.PrjName = null;
            this.machineRealTimeDistributionQueryCtrl1.Size = new System.Drawing.Size(682, 341);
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
            this.tabPageRisk.Size = new System.Drawing.Size(682, 341);
            this.tabPageRisk.Text = "风险预警";
            // 
            // costFactFeeAnalysisCtrl1
            // 
            this.costFactFeeAnalysisCtrl1.BizObject = resources.GetObject("costFactFeeAnalysisCtrl1.BizObject");
            this.costFactFeeAnalysisCtrl1.Caption = null;
            this.costFactFeeAnalysisCtrl1.Context = null;
            this.costFactFeeAnalysisCtrl1.Location = new System.Drawing.Point(527, 16);
            this.costFactFeeAnalysisCtrl1.Name = "costFactFeeAnalysisCtrl1";
            this.costFactFeeAnalysisCtrl1.PrjCode = null;
            this.costFactFeeAnalysisCtrl1.PrjId = null;
            this.costFactFeeAnalysisCtrl1.PrjName = null;
            this.costFactFeeAnalysisCtrl1.Size = new System.Drawing.Size(536, 261);
            this.costFactFeeAnalysisCtrl1.TabIndex = 7;
            // 
            // contractPayWarningQueryCtrl1
            // 
            this.contractPayWarningQueryCtrl1.BizObject = resources.GetObject("contractPayWarningQueryCtrl1.BizObject");
            this.contractPayWarningQueryCtrl1.Caption = null;
            this.contractPayWarningQueryCtrl1.Context = null;
            this.contractPayWarningQueryCtrl1.Location = new System.Drawing.Point(3, 324);
            this.contractPayWarningQueryCtrl1.Name = "contractPayWarningQueryCtrl1";
            this.contractPayWarningQueryCtrl1.PrjCode = null;
            this.contractPayWarningQueryCtrl1.PrjId = null;
            this.contractPayWarningQueryCtrl1.PrjName = null;
            this.contractPayWarningQueryCtrl1.Size = new System.Drawing.Size(500, 258);
            this.contractPayWarningQueryCtrl1.TabIndex = 6;
            // 
            // contractChangeWarningQueryCtrl1
            // 
            this.contractChangeWarningQueryCtrl1.BizObject = resources.GetObject("contractChangeWarningQueryCtrl1.BizObject");
            this.contractChangeWarningQueryCtrl1.Caption = null;
            this.contractChangeWarningQueryCtrl1.Context = null;
            this.contractChangeWarningQueryCtrl1.Location = new System.Drawing.Point(527, 324);
            this.contractChangeWarningQueryCtrl1.Name = "contractChangeWarningQueryCtrl1";
            this.contractChangeWarningQueryCtrl1.PrjCode = null;
            this.contractChangeWarningQueryCtrl1.PrjId = null;
            this.contractChangeWarningQueryCtrl1.PrjName = null;
            this.contractChangeWarningQueryCtrl1.Size = new System.Drawing.Size(539, 261);
            this.contractChangeWarningQueryCtrl1.TabIndex = 5;
            // 
            // costPrjAnalysisControl1
            // 
            this.costPrjAnalysisControl1.BizObject = resources.GetObject("costPrjAnalysisControl1.BizObject");
            this.costPrjAnalysisControl1.Caption = null;
            this.costPrjAnalysisControl1.Context = null;
            this.costPrjAnalysisControl1.Location = new System.Drawing.Point(3, 16);
            this.costPrjAnalysisControl1.Name = "costPrjAnalysisControl1";
            this.costPrjAnalysisControl1.PrjCode = null;
            this.costPrjAnalysisControl1.PrjId = null;
            this.costPrjAnalysisControl1.PrjName = null;
            this.costPrjAnalysisControl1.Size = new System.Drawing.Size(500, 261);
            this.costPrjAnalysisControl1.TabIndex = 0;
            // 
            // tabPageQuality
            // 
            this.tabPageQuality.Controls.Add(this.eisZLInfoListControl1);
            this.tabPageQuality.Name = "tabPageQuality";
            this.tabPageQuality.Size = new System.Drawing.Size(686, 336);
            this.tabPageQuality.Text = "质量管理";
            // 
            // eisZLInfoListControl1
            // 
            this.eisZLInfoListControl1.BizObject = resources.GetObject("eisZLInfoListControl1.BizObject");
            this.eisZLInfoListControl1.Caption = null;
            this.eisZLInfoListControl1.Context = null;
            this.eisZLInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisZLInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisZLInfoListControl1.Name = "eisZLInfoListControl1";
            this.eisZLInfoListControl1.PrjCode = null;
            this.eisZLInfoListControl1.PrjId = null;
            this.eisZLInfoListControl1.PrjName = null;
            this.eisZLInfoListControl1.Size = new System.Drawing.Size(686, 336);
            this.eisZLInfoListControl1.TabIndex = 0;
            // 
            // tabPageSafety
            // 
            this.tabPageSafety.Controls.Add(this.eisAQInfoListControl1);
            this.tabPageSafety.Name = "tabPageSafety";
            this.tabPageSafety.Size = new System.Drawing.Size(682, 341);
            this.tabPageSafety.Text = "安全管理";
            // 
            // eisAQInfoListControl1
            // 
            this.eisAQInfoListControl1.BizObject = resources.GetObject("eisAQInfoListControl1.BizObject");
            this.eisAQInfoListControl1.Caption = null;
            this.eisAQInfoListControl1.Context = null;
            this.eisAQInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisAQInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisAQInfoListControl1.Name = "eisAQInfoListControl1";
            this.eisAQInfoListControl1.PrjCode = null;
            this.eisAQInfoListControl1.PrjId = null;
            this.eisAQInfoListControl1.PrjName = null;
            this.eisAQInfoListControl1.Size = new System.Drawing.Size(682, 341);
            this.eisAQInfoListControl1.TabIndex = 0;
            // 
            // tabPageTec
            // 
            this.tabPageTec.Controls.Add(this.eisTecInfoListControl1);
            this.tabPageTec.Name = "tabPageTec";
            this.tabPageTec.Size = new System.Drawing.Size(682, 341);
            this.tabPageTec.Text = "技术管理";
            // 
            // eisTecInfoListControl1
            // 
            this.eisTecInfoListControl1.BizObject = resources.GetObject("eisTecInfoListControl1.BizObject");
            this.eisTecInfoListControl1.Caption = null;
            this.eisTecInfoListControl1.Context = null;
            this.eisTecInfoListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisTecInfoListControl1.Location = new System.Drawing.Point(0, 0);
            this.eisTecInfoListControl1.Name = "eisTecInfoListControl1";
            this.eisTecInfoListControl1.PrjCode = null;
            this.eisTecInfoListControl1.PrjId = null;
            this.eisTecInfoListControl1.PrjName = null;
            this.eisTecInfoListControl1.Size = new System.Drawing.Size(682, 341);
            this.eisTecInfoListControl1.TabIndex = 0;
            // 
            // tabPageSubletting
            // 
            this.tabPageSubletting.Name = "tabPageSubletting";
            this.tabPageSubletting.Size = new System.Drawing.Size(682, 341);
            this.tabPageSubletting.Text = "合格分包商";
            // 
            // tabPageSupplier
            // 
            this.tabPageSupplier.Name = "tabPageSupplier";
            this.tabPageSupplier.Size = new System.Drawing.Size(682, 341);
            this.tabPageSupplier.Text = "合格供应商";
            // 
            // LeaderAnalysisFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(919, 418);
            this.Name = "LeaderAnalysisFormEx";
            this.PrjChanged += new System.EventHandler(this.LeaderAnalysisForm_PrjChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_PrjList)).EndInit();
            this.TabControl_PrjList.ResumeLayout(false);
            this.Container1.Panel1.ResumeLayout(false);
            this.Container1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_Content)).EndInit();
            this.TabControl_Content.ResumeLayout(false);
            this.tabPageContract.ResumeLayout(false);
            this.tabPageProgress.ResumeLayout(false);
            this.tabPageCost.ResumeLayout(false);
            this.tabPageMaterial.ResumeLayout(false);
            this.tabPageEquipment.ResumeLayout(false);
            this.tabPageRisk.ResumeLayout(false);
            this.tabPageQuality.ResumeLayout(false);
            this.tabPageSafety.ResumeLayout(false);
            this.tabPageTec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
