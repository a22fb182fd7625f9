using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.CostManageForm
{
	partial class CostCorpAnalyzeQueryCtrl
	{
        private System.ComponentModel.IContainer components = null;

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
		///   设计器	支持所需的方法	-	不要
		///	修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.periodSelectCtrl1 = new Jalvovia.BaseBizForm.PeriodSelectCtrl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjBudgetMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjBudgetChangeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjBudgetTotalMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjPlanMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjChangeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjTotalMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colPrjTotalRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPreBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPreFactMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPreTotalMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colPlanMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colFactMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colTotalMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colYearBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYearFactMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYearTotalMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            //
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.BtnExport);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.periodSelectCtrl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(889, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // BtnExport
            // 
            this.BtnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExport.Location = new System.Drawing.Point(805, 5);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(75, 23);
            this.BtnExport.TabIndex = 7;
            this.BtnExport.Text = "导出(&E)";
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            this.BtnExport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnExport_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(715, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOK_KeyDown);
            // 
            // periodSelectCtrl1
            // 
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(4, 4);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemHyperLinkEdit4});
            this.gridControl1.Size = new System.Drawing.Size(889, 424);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.gridView2});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof (Jalvovia.CostManageBiz.CostCorpAnalyzeQueryItem);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPrjId,
            this.colPrjName,
            this.colPrjBudgetMoney,
            this.colPrjBudgetChangeMoney,
            this.colPrjBudgetTotalMoney,
            this.colPrjPlanMoney,
            this.colPrjChangeMoney,
            this.colPrjTotalMoney,
            this.colPrjTotalRate,
            this.colPreBalanceMoney,
            this.colPreFactMoney,
            this.colPreTotalMoney,
            this.colBalanceMoney,
            this.colPlanMoney,
            this.colFactMoney,
            this.colTotalMoney,
            this.colYearBalanceMoney,
            this.colYearFactMoney,
            this.colYearTotalMoney,
            this.colId});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colPrjId);
            this.gridBand1.Columns.Add(this.colPrjName);
            this.gridBand1.Columns.Add(this.colId);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 151;
            // 
            // colPrjId
            // 
            this.colPrjId.Caption = "PrjId";
            this.colPrjId.FieldName = "PrjId";
            this.colPrjId.Name = "colPrjId";
            this.colPrjId.Width = 93;
            // 
            // colPrjName
            // 
            this.colPrjName.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjName.Caption = "项目名称";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.SummaryItem.DisplayFormat = "合计：{0:g} 条";
            this.colPrjName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPrjName.Visible = true;
            this.colPrjName.Width = 151;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "合同";
            this.gridBand2.Columns.Add(this.colPrjBudgetMoney);
            this.gridBand2.Columns.Add(this.colPrjBudgetChangeMoney);
            this.gridBand2.Columns.Add(this.colPrjBudgetTotalMoney);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 300;
            // 
            // colPrjBudgetMoney
            // 
            this.colPrjBudgetMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjBudgetMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjBudgetMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjBudgetMoney.Caption = "造价";
            this.colPrjBudgetMoney.DisplayFormat.FormatString = "{0:N}";
            this.colPrjBudgetMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjBudgetMoney.FieldName = "PrjBudgetMoney";
            this.colPrjBudgetMoney.Name = "colPrjBudgetMoney";
            this.colPrjBudgetMoney.SummaryItem.DisplayFormat = "{0:N}";
            this.colPrjBudgetMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjBudgetMoney.Visible = true;
            this.colPrjBudgetMoney.Width = 100;
            // 
            // colPrjBudgetChangeMoney
            // 
            this.colPrjBudgetChangeMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjBudgetChangeMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjBudgetChangeMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjBudgetChangeMoney.Caption = "变更";
            this.colPrjBudgetChangeMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPrjBudgetChangeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjBudgetChangeMoney.FieldName = "PrjBudgetChangeMoney";
            this.colPrjBudgetChangeMoney.Name = "colPrjBudgetChangeMoney";
            this.colPrjBudgetChangeMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPrjBudgetChangeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjBudgetChangeMoney.Visible = true;
            this.colPrjBudgetChangeMoney.Width = 100;
            // 
            // colPrjBudgetTotalMoney
            // 
            this.colPrjBudgetTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjBudgetTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjBudgetTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjBudgetTotalMoney.Caption = "合计";
            this.colPrjBudgetTotalMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPrjBudgetTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjBudgetTotalMoney.FieldName = "PrjBudgetTotalMoney";
            this.colPrjBudgetTotalMoney.Name = "colPrjBudgetTotalMoney";
            this.colPrjBudgetTotalMoney.SummaryItem.DisplayFormat = "{0:N}";
            this.colPrjBudgetTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjBudgetTotalMoney.Visible = true;
            this.colPrjBudgetTotalMoney.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "总计划";
            this.gridBand3.Columns.Add(this.colPrjPlanMoney);
            this.gridBand3.Columns.Add(this.colPrjChangeMoney);
            this.gridBand3.Columns.Add(this.colPrjTotalMoney);
            this.gridBand3.Columns.Add(this.colPrjTotalRate);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 400;
            // 
            // colPrjPlanMoney
            // 
            this.colPrjPlanMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjPlanMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjPlanMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjPlanMoney.Caption = "计划成本";
            this.colPrjPlanMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPrjPlanMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjPlanMoney.FieldName = "PrjPlanMoney";
            this.colPrjPlanMoney.Name = "colPrjPlanMoney";
            this.colPrjPlanMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPrjPlanMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjPlanMoney.Visible = true;
            this.colPrjPlanMoney.Width = 100;
            // 
            // colPrjChangeMoney
            // 
            this.colPrjChangeMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjChangeMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjChangeMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjChangeMoney.Caption = "变更";
            this.colPrjChangeMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPrjChangeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjChangeMoney.FieldName = "PrjChangeMoney";
            this.colPrjChangeMoney.Name = "colPrjChangeMoney";
            this.colPrjChangeMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPrjChangeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjChangeMoney.Visible = true;
            this.colPrjChangeMoney.Width = 100;
            // 
            // colPrjTotalMoney
            // 
            this.colPrjTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjTotalMoney.Caption = "合计";
            this.colPrjTotalMoney.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colPrjTotalMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPrjTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjTotalMoney.FieldName = "PrjTotalMoney";
            this.colPrjTotalMoney.Name = "colPrjTotalMoney";
            this.colPrjTotalMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPrjTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjTotalMoney.Visible = true;
            this.colPrjTotalMoney.Width = 100;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // colPrjTotalRate
            // 
            this.colPrjTotalRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrjTotalRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrjTotalRate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrjTotalRate.Caption = "降本率";
            this.colPrjTotalRate.DisplayFormat.FormatString = "{0:n}";
            this.colPrjTotalRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjTotalRate.FieldName = "PrjTotalRate";
            this.colPrjTotalRate.Name = "colPrjTotalRate";
            this.colPrjTotalRate.SummaryItem.DisplayFormat = "{0:n}";
            this.colPrjTotalRate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjTotalRate.Visible = true;
            this.colPrjTotalRate.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "至本期末累计";
            this.gridBand4.Columns.Add(this.colPreBalanceMoney);
            this.gridBand4.Columns.Add(this.colPreFactMoney);
            this.gridBand4.Columns.Add(this.colPreTotalMoney);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 300;
            // 
            // colPreBalanceMoney
            // 
            this.colPreBalanceMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreBalanceMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreBalanceMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPreBalanceMoney.Caption = "结算收入";
            this.colPreBalanceMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPreBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreBalanceMoney.FieldName = "PreBalanceMoney";
            this.colPreBalanceMoney.Name = "colPreBalanceMoney";
            this.colPreBalanceMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPreBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreBalanceMoney.Visible = true;
            this.colPreBalanceMoney.Width = 100;
            // 
            // colPreFactMoney
            // 
            this.colPreFactMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreFactMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreFactMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPreFactMoney.Caption = "实际成本";
            this.colPreFactMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPreFactMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreFactMoney.FieldName = "PreFactMoney";
            this.colPreFactMoney.Name = "colPreFactMoney";
            this.colPreFactMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPreFactMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreFactMoney.Visible = true;
            this.colPreFactMoney.Width = 100;
            // 
            // colPreTotalMoney
            // 
            this.colPreTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPreTotalMoney.Caption = "差额";
            this.colPreTotalMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPreTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreTotalMoney.FieldName = "PreTotalMoney";
            this.colPreTotalMoney.Name = "colPreTotalMoney";
            this.colPreTotalMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPreTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreTotalMoney.Visible = true;
            this.colPreTotalMoney.Width = 100;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand5.Caption = "其中本期";
            this.gridBand5.Columns.Add(this.colBalanceMoney);
            this.gridBand5.Columns.Add(this.colPlanMoney);
            this.gridBand5.Columns.Add(this.colFactMoney);
            this.gridBand5.Columns.Add(this.colTotalMoney);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 400;
            // 
            // colBalanceMoney
            // 
            this.colBalanceMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colBalanceMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBalanceMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBalanceMoney.Caption = "结算收入";
            this.colBalanceMoney.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colBalanceMoney.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney.FieldName = "BalanceMoney";
            this.colBalanceMoney.Name = "colBalanceMoney";
            this.colBalanceMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceMoney.Visible = true;
            this.colBalanceMoney.Width = 100;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colPlanMoney
            // 
            this.colPlanMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlanMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlanMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPlanMoney.Caption = "计划成本";
            this.colPlanMoney.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colPlanMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPlanMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlanMoney.FieldName = "PlanMoney";
            this.colPlanMoney.Name = "colPlanMoney";
            this.colPlanMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPlanMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPlanMoney.Visible = true;
            this.colPlanMoney.Width = 100;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // colFactMoney
            // 
            this.colFactMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFactMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactMoney.Caption = "实际成本";
            this.colFactMoney.ColumnEdit = this.repositoryItemHyperLinkEdit4;
            this.colFactMoney.DisplayFormat.FormatString = "{0:n}";
            this.colFactMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFactMoney.FieldName = "FactMoney";
            this.colFactMoney.Name = "colFactMoney";
            this.colFactMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colFactMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFactMoney.Visible = true;
            this.colFactMoney.Width = 100;
            // 
            // repositoryItemHyperLinkEdit4
            // 
            this.repositoryItemHyperLinkEdit4.AutoHeight = false;
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            // 
            // colTotalMoney
            // 
            this.colTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalMoney.Caption = "差额";
            this.colTotalMoney.DisplayFormat.FormatString = "{0:n}";
            this.colTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalMoney.FieldName = "TotalMoney";
            this.colTotalMoney.Name = "colTotalMoney";
            this.colTotalMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalMoney.Visible = true;
            this.colTotalMoney.Width = 100;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand6.Caption = "年初至本期";
            this.gridBand6.Columns.Add(this.colYearBalanceMoney);
            this.gridBand6.Columns.Add(this.colYearFactMoney);
            this.gridBand6.Columns.Add(this.colYearTotalMoney);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 300;
            // 
            // colYearBalanceMoney
            // 
            this.colYearBalanceMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearBalanceMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearBalanceMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYearBalanceMoney.Caption = "结算收入";
            this.colYearBalanceMoney.DisplayFormat.FormatString = "{0:n}";
            this.colYearBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYearBalanceMoney.FieldName = "YearBalanceMoney";
            this.colYearBalanceMoney.Name = "colYearBalanceMoney";
            this.colYearBalanceMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colYearBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYearBalanceMoney.Visible = true;
            this.colYearBalanceMoney.Width = 100;
            // 
            // colYearFactMoney
            // 
            this.colYearFactMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearFactMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearFactMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYearFactMoney.Caption = "实际成本";
            this.colYearFactMoney.DisplayFormat.FormatString = "{0:n}";
            this.colYearFactMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYearFactMoney.FieldName = "YearFactMoney";
            this.colYearFactMoney.Name = "colYearFactMoney";
            this.colYearFactMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colYearFactMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYearFactMoney.Visible = true;
            this.colYearFactMoney.Width = 100;
            // 
            // colYearTotalMoney
            // 
            this.colYearTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYearTotalMoney.Caption = "差额";
            this.colYearTotalMoney.DisplayFormat.FormatString = "{0:n}";
            this.colYearTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYearTotalMoney.FieldName = "YearTotalMoney";
            this.colYearTotalMoney.Name = "colYearTotalMoney";
            this.colYearTotalMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colYearTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYearTotalMoney.Visible = true;
            this.colYearTotalMoney.Width = 100;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // CostCorpAnalyzeQueryCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CostCorpAnalyzeQueryCtrl";
            this.Size = new System.Drawing.Size(889, 457);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Jalvovia.BaseBizForm.PeriodSelectCtrl periodSelectCtrl1;
        private DevExpress.XtraEditors.SimpleButton BtnExport;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjBudgetMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjBudgetChangeMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjBudgetTotalMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjPlanMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjChangeMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjTotalMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjTotalRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPreBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPreFactMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPreTotalMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlanMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearFactMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearTotalMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
	}
}
