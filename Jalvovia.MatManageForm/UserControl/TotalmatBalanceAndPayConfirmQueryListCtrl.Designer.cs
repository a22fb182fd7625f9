namespace Jalvovia.MatManageForm.UserControl {
    partial class TotalmatBalanceAndPayConfirmQueryListCtrl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.periodSelectCtrl1 = new Jalvovia.BaseBizForm.PeriodSelectCtrl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInstorageMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colConfirmMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalanceMoney2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInstorageMoney2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubMoney2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colConfirmMoney2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInstorageMoney3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceMoney3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubMoney3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colConfirmMoney3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.periodSelectCtrl1);
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(762, 38);
            this.panel_Condition.TabIndex = 2;
            // 
            // periodSelectCtrl1
            // 
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(3, 5);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.TabIndex = 29;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(602, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(306, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(521, 7);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(360, 9);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(144, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入材料名称或编码可模糊查询";
            this.Edit_Filter.EditValueChanged += new System.EventHandler(this.Edit_Filter_EditValueChanged);
            this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.gridControl1);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(762, 382);
            this.panel_Main.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(758, 378);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPrjID,
            this.colPrjName,
            this.colInstorageMoney1,
            this.colBalanceMoney1,
            this.colSubMoney1,
            this.colConfirmMoney1,
            this.colInstorageMoney2,
            this.colBalanceMoney2,
            this.colSubMoney2,
            this.colConfirmMoney2,
            this.colInstorageMoney3,
            this.colBalanceMoney3,
            this.colSubMoney3,
            this.colConfirmMoney3});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colPrjName);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 120;
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "项目名称";
            this.colPrjName.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.SummaryItem.DisplayFormat = "合计={0}条";
            this.colPrjName.SummaryItem.FieldName = "prjName";
            this.colPrjName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPrjName.Visible = true;
            this.colPrjName.Width = 120;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "至本期末";
            this.gridBand2.Columns.Add(this.colInstorageMoney1);
            this.gridBand2.Columns.Add(this.colBalanceMoney1);
            this.gridBand2.Columns.Add(this.colSubMoney1);
            this.gridBand2.Columns.Add(this.colConfirmMoney1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 400;
            // 
            // colInstorageMoney1
            // 
            this.colInstorageMoney1.Caption = "入库金额";
            this.colInstorageMoney1.DisplayFormat.FormatString = "{0:n}";
            this.colInstorageMoney1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstorageMoney1.FieldName = "PreInstorageMoney";
            this.colInstorageMoney1.Name = "colInstorageMoney1";
            this.colInstorageMoney1.SummaryItem.DisplayFormat = "{0:n}";
            this.colInstorageMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInstorageMoney1.Visible = true;
            this.colInstorageMoney1.Width = 100;
            // 
            // colBalanceMoney1
            // 
            this.colBalanceMoney1.Caption = "结算金额";
            this.colBalanceMoney1.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney1.FieldName = "PreBalanceMoney";
            this.colBalanceMoney1.Name = "colBalanceMoney1";
            this.colBalanceMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceMoney1.Visible = true;
            this.colBalanceMoney1.Width = 100;
            // 
            // colSubMoney1
            // 
            this.colSubMoney1.Caption = "扣款";
            this.colSubMoney1.DisplayFormat.FormatString = "{0:n}";
            this.colSubMoney1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubMoney1.FieldName = "PreSubMoney";
            this.colSubMoney1.Name = "colSubMoney1";
            this.colSubMoney1.SummaryItem.DisplayFormat = "{0:n}";
            this.colSubMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSubMoney1.Visible = true;
            this.colSubMoney1.Width = 100;
            // 
            // colConfirmMoney1
            // 
            this.colConfirmMoney1.Caption = "审批金额";
            this.colConfirmMoney1.DisplayFormat.FormatString = "{0:n}";
            this.colConfirmMoney1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConfirmMoney1.FieldName = "PreConfirmMoney";
            this.colConfirmMoney1.Name = "colConfirmMoney1";
            this.colConfirmMoney1.SummaryItem.DisplayFormat = "{0:n}";
            this.colConfirmMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConfirmMoney1.Visible = true;
            this.colConfirmMoney1.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "其中本期";
            this.gridBand3.Columns.Add(this.colBalanceMoney2);
            this.gridBand3.Columns.Add(this.colInstorageMoney2);
            this.gridBand3.Columns.Add(this.colSubMoney2);
            this.gridBand3.Columns.Add(this.colConfirmMoney2);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 400;
            // 
            // colBalanceMoney2
            // 
            this.colBalanceMoney2.Caption = "结算金额";
            this.colBalanceMoney2.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney2.FieldName = "BalanceMoney";
            this.colBalanceMoney2.Name = "colBalanceMoney2";
            this.colBalanceMoney2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceMoney2.Visible = true;
            this.colBalanceMoney2.Width = 100;
            // 
            // colInstorageMoney2
            // 
            this.colInstorageMoney2.Caption = "入库金额";
            this.colInstorageMoney2.DisplayFormat.FormatString = "{0:n}";
            this.colInstorageMoney2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstorageMoney2.FieldName = "InstorageMoney";
            this.colInstorageMoney2.Name = "colInstorageMoney2";
            this.colInstorageMoney2.SummaryItem.DisplayFormat = "{0:n}";
            this.colInstorageMoney2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInstorageMoney2.Visible = true;
            this.colInstorageMoney2.Width = 100;
            // 
            // colSubMoney2
            // 
            this.colSubMoney2.Caption = "扣款";
            this.colSubMoney2.DisplayFormat.FormatString = "{0:n}";
            this.colSubMoney2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubMoney2.FieldName = "SubMoney";
            this.colSubMoney2.Name = "colSubMoney2";
            this.colSubMoney2.SummaryItem.DisplayFormat = "{0:n}";
            this.colSubMoney2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSubMoney2.Visible = true;
            this.colSubMoney2.Width = 100;
            // 
            // colConfirmMoney2
            // 
            this.colConfirmMoney2.Caption = "审批金额";
            this.colConfirmMoney2.DisplayFormat.FormatString = "{0:n}";
            this.colConfirmMoney2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConfirmMoney2.FieldName = "ConfirmMoney";
            this.colConfirmMoney2.Name = "colConfirmMoney2";
            this.colConfirmMoney2.SummaryItem.DisplayFormat = "{0:n}";
            this.colConfirmMoney2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConfirmMoney2.Visible = true;
            this.colConfirmMoney2.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "本年";
            this.gridBand4.Columns.Add(this.colInstorageMoney3);
            this.gridBand4.Columns.Add(this.colBalanceMoney3);
            this.gridBand4.Columns.Add(this.colSubMoney3);
            this.gridBand4.Columns.Add(this.colConfirmMoney3);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 400;
            // 
            // colInstorageMoney3
            // 
            this.colInstorageMoney3.Caption = "入库金额";
            this.colInstorageMoney3.DisplayFormat.FormatString = "{0:n}";
            this.colInstorageMoney3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstorageMoney3.FieldName = "YearInstorageMoney";
            this.colInstorageMoney3.Name = "colInstorageMoney3";
            this.colInstorageMoney3.SummaryItem.DisplayFormat = "{0:n}";
            this.colInstorageMoney3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInstorageMoney3.Visible = true;
            this.colInstorageMoney3.Width = 100;
            // 
            // colBalanceMoney3
            // 
            this.colBalanceMoney3.Caption = "结算金额";
            this.colBalanceMoney3.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney3.FieldName = "YearBalanceMoney";
            this.colBalanceMoney3.Name = "colBalanceMoney3";
            this.colBalanceMoney3.SummaryItem.DisplayFormat = "{0:n}";
            this.colBalanceMoney3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceMoney3.Visible = true;
            this.colBalanceMoney3.Width = 100;
            // 
            // colSubMoney3
            // 
            this.colSubMoney3.Caption = "扣款";
            this.colSubMoney3.DisplayFormat.FormatString = "{0:n}";
            this.colSubMoney3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubMoney3.FieldName = "YearSubMoney";
            this.colSubMoney3.Name = "colSubMoney3";
            this.colSubMoney3.SummaryItem.DisplayFormat = "{0:n}";
            this.colSubMoney3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSubMoney3.Visible = true;
            this.colSubMoney3.Width = 100;
            // 
            // colConfirmMoney3
            // 
            this.colConfirmMoney3.Caption = "审批金额";
            this.colConfirmMoney3.DisplayFormat.FormatString = "{0:n}";
            this.colConfirmMoney3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConfirmMoney3.FieldName = "YearConfirmMoney";
            this.colConfirmMoney3.Name = "colConfirmMoney3";
            this.colConfirmMoney3.SummaryItem.DisplayFormat = "{0:n}";
            this.colConfirmMoney3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConfirmMoney3.Visible = true;
            this.colConfirmMoney3.Width = 100;
            // 
            // colPrjID
            // 
            this.colPrjID.Caption = "priid";
            this.colPrjID.FieldName = "PrjID";
            this.colPrjID.Name = "colPrjID";
            this.colPrjID.Width = 120;
            // 
            // TotalmatBalanceAndPayConfirmQueryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "TotalmatBalanceAndPayConfirmQueryListCtrl";
            this.Size = new System.Drawing.Size(762, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel_Condition;
        private DevExpress.XtraEditors.PanelControl panel_Main;
        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        private DevExpress.XtraEditors.SimpleButton btOk;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstorageMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmMoney1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstorageMoney2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubMoney2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmMoney2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstorageMoney3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubMoney3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmMoney3;
        private Jalvovia.BaseBizForm.PeriodSelectCtrl periodSelectCtrl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    }
}
