/*
 * Builds the control's layout: a top condition panel with a read-only period picker, a
 * fuzzy-search box, an OK button and an export button, above a banded grid bound through
 * bindingSource1. The grid shows one row per project, with money columns summed in the footer and
 * formatted as #,##0.00. It wires button clicks, the Enter key, edit changes, period-button
 * presses and the grid double-click to the class's handlers. Dispose releases the component
 * container before the base cleanup.
 */
namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    partial class PrjCostAndBalanceStatListCtrl
    {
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
            // Runs whether or not disposing is true, so the base class's cleanup is never skipped.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrjCostAndBalanceStatListCtrl));
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colContractMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReportMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReportRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colConfirmMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colConfirmRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCostMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFBContractMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalFBPreBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalFBFinalBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalMatCostMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalMatBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMatStorageMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Condition
            // 
            this.panel_Condition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Controls.Add(this.labelControl4);
            this.panel_Condition.Controls.Add(this.Edit_Month);
            this.panel_Condition.Controls.Add(this.Edit_Filter);
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(908, 38);
            this.panel_Condition.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(802, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(310, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "模糊检索";
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new System.Drawing.Point(721, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "日期";
            // 
            // Edit_Month
            // 
            this.Edit_Month.Location = new System.Drawing.Point(58, 8);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "月", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择月份"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "季", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "年", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "开", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "开工至本期"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_Month.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "选择时间区间")});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new System.Drawing.Size(207, 22);
            this.Edit_Month.TabIndex = 24;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.Edit_Month.MouseEnter += new System.EventHandler(this.Edit_Month_MouseEnter);
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(364, 8);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(135, 21);
            this.Edit_Filter.TabIndex = 1;
            this.Edit_Filter.ToolTip = "输入后回车键可模糊查询";
            this.Edit_Filter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Edit_Filter_EditValueChanging);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.DbGrid);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 38);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(908, 459);
            this.panel_Main.TabIndex = 3;
            // 
            // DbGrid
            // 
            this.DbGrid.DataSource = this.bindingSource1;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 2);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEdit1,
            this.MemoEdit1,
            this.ProgressBar1,
            this.HyperLinkEdit1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemComboBox1});
            this.DbGrid.Size = new System.Drawing.Size(904, 455);
            this.DbGrid.TabIndex = 2;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.DbGrid.DoubleClick += new System.EventHandler(this.DbGrid_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13});
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.ColumnPanelRowHeight = 50;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPrjName,
            this.colContractMoney,
            this.colPrjMoney,
            this.colReportMoney,
            this.colReportRate,
            this.colConfirmMoney,
            this.colConfirmRate,
            this.colReceiveMoney,
            this.colReceiveRate,
            this.colCostMoney,
            this.colFBContractMoney,
            this.colTotalFBPreBalanceMoney,
            this.colTotalFBFinalBalanceMoney,
            this.colTotalMatBalanceMoney,
            this.colTotalMatCostMoney,
            this.colMatStorageMoney});
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "项目名称";
            this.gridBand1.Columns.Add(this.colPrjName);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 198;
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "项目名称";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.Visible = true;
            this.colPrjName.Width = 198;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "合同造价 (元)";
            this.gridBand2.Columns.Add(this.colContractMoney);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 118;
            // 
            // colContractMoney
            // 
            this.colContractMoney.Caption = "业主合同签订金额";
            this.colContractMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colContractMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colContractMoney.FieldName = "ContractMoney";
            this.colContractMoney.GroupFormat.FormatString = "#,##0.00";
            this.colContractMoney.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colContractMoney.Name = "colContractMoney";
            this.colContractMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colContractMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colContractMoney.Visible = true;
            this.colContractMoney.Width = 118;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "工程造价";
            this.gridBand3.Columns.Add(this.colPrjMoney);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 152;
            // 
            // colPrjMoney
            // 
            this.colPrjMoney.Caption = "来自成本管理 (合同预算+设计变更+现场签证+洽商变更)";
            this.colPrjMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colPrjMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrjMoney.FieldName = "PrjMoney";
            this.colPrjMoney.Name = "colPrjMoney";
            this.colPrjMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colPrjMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrjMoney.Visible = true;
            this.colPrjMoney.Width = 152;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "累计上报产值";
            this.gridBand4.Columns.Add(this.colReportMoney);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.RowCount = 2;
            this.gridBand4.Width = 109;
            // 
            // colReportMoney
            // 
            this.colReportMoney.Caption = "月完成进度产值的上报产值";
            this.colReportMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colReportMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReportMoney.FieldName = "ReportMoney";
            this.colReportMoney.Name = "colReportMoney";
            this.colReportMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colReportMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReportMoney.Visible = true;
            this.colReportMoney.Width = 109;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "产值进度%";
            this.gridBand5.Columns.Add(this.colReportRate);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 83;
            // 
            // colReportRate
            // 
            this.colReportRate.Caption = "累计上报产值/工程造价*100%";
            this.colReportRate.FieldName = "ReportRate";
            this.colReportRate.Name = "colReportRate";
            this.colReportRate.Visible = true;
            this.colReportRate.Width = 83;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "累计批复产值";
            this.gridBand6.Columns.Add(this.colConfirmMoney);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 94;
            // 
            // colConfirmMoney
            // 
            this.colConfirmMoney.Caption = "月完成进度产值的甲方确认产值";
            this.colConfirmMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colConfirmMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConfirmMoney.FieldName = "ConfirmMoney";
            this.colConfirmMoney.Name = "colConfirmMoney";
            this.colConfirmMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colConfirmMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colConfirmMoney.Visible = true;
            this.colConfirmMoney.Width = 94;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "业主批复率%";
            this.gridBand7.Columns.Add(this.colConfirmRate);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 135;
            // 
            // colConfirmRate
            // 
            this.colConfirmRate.Caption = "累计批复产值/累计上报产值*100%";
            this.colConfirmRate.FieldName = "ConfirmRate";
            this.colConfirmRate.Name = "colConfirmRate";
            this.colConfirmRate.Visible = true;
            this.colConfirmRate.Width = 135;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "累计工程收入(元)";
            this.gridBand8.Columns.Add(this.colReceiveMoney);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 110;
            // 
            // colReceiveMoney
            // 
            this.colReceiveMoney.Caption = "资金计划的工程收款金额";
            this.colReceiveMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colReceiveMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveMoney.FieldName = "ReceiveMoney";
            this.colReceiveMoney.Name = "colReceiveMoney";
            this.colReceiveMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colReceiveMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceiveMoney.Visible = true;
            this.colReceiveMoney.Width = 110;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "回款率%";
            this.gridBand9.Columns.Add(this.colReceiveRate);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 116;
            // 
            // colReceiveRate
            // 
            this.colReceiveRate.Caption = "累计工程收入/累计批复产值*100%";
            this.colReceiveRate.FieldName = "ReceiveRate";
            this.colReceiveRate.Name = "colReceiveRate";
            this.colReceiveRate.Visible = true;
            this.colReceiveRate.Width = 116;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "累计实际成本";
            this.gridBand10.Columns.Add(this.colCostMoney);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 75;
            // 
            // colCostMoney
            // 
            this.colCostMoney.Caption = "实际成本录入金额累计";
            this.colCostMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colCostMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostMoney.FieldName = "FactCostMoney";
            this.colCostMoney.Name = "colCostMoney";
            this.colCostMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colCostMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCostMoney.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "分包合同";
            this.gridBand11.Columns.Add(this.colFBContractMoney);
            this.gridBand11.Columns.Add(this.colTotalFBPreBalanceMoney);
            this.gridBand11.Columns.Add(this.colTotalFBFinalBalanceMoney);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 422;
            // 
            // colFBContractMoney
            // 
            this.colFBContractMoney.Caption = "分包合同金额 (劳务、专业、机械租赁合同)";
            this.colFBContractMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colFBContractMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFBContractMoney.FieldName = "FBContractMoney";
            this.colFBContractMoney.Name = "colFBContractMoney";
            this.colFBContractMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colFBContractMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFBContractMoney.Visible = true;
            // 
            // colTotalFBPreBalanceMoney
            // 
            this.colTotalFBPreBalanceMoney.Caption = "分包合同产值金额 (劳务、专业、机械租赁合同)";
            this.colTotalFBPreBalanceMoney.FieldName = "TotalFBPreBalanceMoney";
            this.colTotalFBPreBalanceMoney.Name = "colTotalFBPreBalanceMoney";
            this.colTotalFBPreBalanceMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colTotalFBPreBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalFBPreBalanceMoney.Visible = true;
            this.colTotalFBPreBalanceMoney.Width = 207;
            // 
            // colTotalFBFinalBalanceMoney
            // 
            this.colTotalFBFinalBalanceMoney.Caption = "分包合同结算金额 (劳务、专业、机械租赁合同)";
            this.colTotalFBFinalBalanceMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalFBFinalBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalFBFinalBalanceMoney.FieldName = "TotalFBFinalBalanceMoney";
            this.colTotalFBFinalBalanceMoney.Name = "colTotalFBFinalBalanceMoney";
            this.colTotalFBFinalBalanceMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colTotalFBFinalBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalFBFinalBalanceMoney.Visible = true;
            this.colTotalFBFinalBalanceMoney.Width = 140;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "分包合同累计结算";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Visible = false;
            this.gridBand12.Width = 117;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "累计材料费";
            this.gridBand13.Columns.Add(this.colTotalMatCostMoney);
            this.gridBand13.Columns.Add(this.colTotalMatBalanceMoney);
            this.gridBand13.Columns.Add(this.colMatStorageMoney);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 321;
            // 
            // colTotalMatCostMoney
            // 
            this.colTotalMatCostMoney.Caption = "材料成本 (领用+周材结算)";
            this.colTotalMatCostMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalMatCostMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalMatCostMoney.FieldName = "TotalMatCostMoney";
            this.colTotalMatCostMoney.Name = "colTotalMatCostMoney";
            this.colTotalMatCostMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colTotalMatCostMoney.SummaryItem.FieldName = "TotalMatCostMoney";
            this.colTotalMatCostMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalMatCostMoney.Visible = true;
            this.colTotalMatCostMoney.Width = 103;
            // 
            // colTotalMatBalanceMoney
            // 
            this.colTotalMatBalanceMoney.Caption = "材料结算金额 （采购+甲供+周转材)";
            this.colTotalMatBalanceMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalMatBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalMatBalanceMoney.FieldName = "TotalMatBalanceMoney";
            this.colTotalMatBalanceMoney.Name = "colTotalMatBalanceMoney";
            this.colTotalMatBalanceMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colTotalMatBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalMatBalanceMoney.Visible = true;
            this.colTotalMatBalanceMoney.Width = 129;
            // 
            // colMatStorageMoney
            // 
            this.colMatStorageMoney.Caption = "当前仓库库存";
            this.colMatStorageMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colMatStorageMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatStorageMoney.FieldName = "TotalMatStorageMoney";
            this.colMatStorageMoney.Name = "colMatStorageMoney";
            this.colMatStorageMoney.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colMatStorageMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatStorageMoney.Visible = true;
            this.colMatStorageMoney.Width = 89;
            // 
            // ButtonEdit1
            // 
            this.ButtonEdit1.AutoHeight = false;
            this.ButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ButtonEdit1.Name = "ButtonEdit1";
            this.ButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // MemoEdit1
            // 
            this.MemoEdit1.Name = "MemoEdit1";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.ShowTitle = true;
            // 
            // HyperLinkEdit1
            // 
            this.HyperLinkEdit1.AutoHeight = false;
            this.HyperLinkEdit1.Name = "HyperLinkEdit1";
            this.HyperLinkEdit1.Click += new System.EventHandler(this.HyperLinkEdit1_Click);
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Items.AddRange(new object[] {
            "20",
            "10"});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            this.repositoryItemMRUEdit1.ShowPopupShadow = false;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "材料",
            "周材"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // PrjCostAndBalanceStatListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Name = "PrjCostAndBalanceStatListCtrl";
            this.Size = new System.Drawing.Size(908, 497);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the BindingSource created in InitializeComponent; Dispose releases it through this
        /// container only when disposing is true and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the space left under the 38-pixel condition panel; it holds only DbGrid.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel_Main;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Read-only, so its text changes only through the period buttons, the constructor and
        /// Rebind.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Month;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Rebind replaces its DataSource, and the grid follows automatically because DbGrid binds
        /// to it.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Protected so derived controls can hook the grid; its main view is gridView1, bound
        /// through bindingSource1.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl DbGrid;
        /// <summary>
        /// Every edit fires EditValueChanging, so the filter is rebuilt on each keystroke.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        public DevExpress.XtraEditors.PanelControl panel_Condition;
        protected DevExpress.XtraEditors.SimpleButton btOk;
        /// <summary>
        /// Export button; a click or the Enter key runs Export.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Its button click calls ShowDetailForm.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit1;
        /// <summary>
        /// Exports the underlying value rather than the drawn bar.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ProgressBar1;
        /// <summary>
        /// Its click goes to the overridable HyperLinkEdit1_Click handler.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1;
        /// <summary>
        /// Banded view: each band heads one or more columns, and band widths must match the sum of
        /// their columns or headers misalign after a layout restore.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        /// <summary>
        /// Fixed to the left, so the project name stays in view while the money columns scroll.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContractMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReportMoney;
        /// <summary>
        /// Rate columns have no summary and no display format, so their footer cells stay empty and
        /// values show as bound.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReportRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveRate;
        /// <summary>
        /// Binds to FactCostMoney and sets no width, so it takes the grid's default width.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostMoney;
        /// <summary>
        /// Unlike its siblings it has no cell DisplayFormat, though its footer total is still
        /// formatted.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalFBPreBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalFBFinalBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        /// <summary>
        /// Hidden and holds no columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalMatBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFBContractMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Its footer sums its own FieldName TotalMatCostMoney, so the footer total matches
        /// the column values.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalMatCostMoney;
        /// <summary>
        /// Binds to the TotalMatStorageMoney field.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMatStorageMoney;

    }
}
