/*
 * Shows material usage statistics for a chosen period in a pivot grid, with an optional line chart
 * fed from that grid. The period buttons on Edit_Month only change the stat period held by the
 * business object. btOk then calls Execute on the business object and Rebind, which binds the
 * first returned table to the grid and, when the chart box is checked, binds the chart to the
 * grid. Grid layouts are kept as XML files in a folder named after the runtime type, and each file
 * is listed by name in comboBoxEdit1. Selecting a name loads its layout, pressing Enter saves
 * under the typed name, and disposing the control saves under the selected name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Core;
using System.IO;
using Jalvovia.MatManageBiz.Query;
namespace Jalvovia.MatManageForm.QueryControl
{
    /// <summary>
    /// Keeps this control out of the Visual Studio toolbox.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class MatPivotUseStatQueryCtrl : BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraEditors.PanelControl panel_Condition;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        /// <summary>
        /// The pivot grid reads its rows through this binding source, and Rebind replaces its
        /// DataSource after each query.
        /// </summary>
        public BindingSource bindingSource1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
      
      
        public DevExpress.XtraEditors.LabelControl labelControl4;
     
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        /// <summary>
        /// Field1 and pivotGridField1 both read MonthDate, grouped by month and by year, so the
        /// column header nests month under year.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField Field1;
        private DevExpress.XtraPivotGrid.PivotGridField colUnitName;
        private DevExpress.XtraPivotGrid.PivotGridField Field3;
        private DevExpress.XtraPivotGrid.PivotGridField colMatCode;
        /// <summary>
        /// Despite its name, this field sums the TotalMoney column, shown as the second data column
        /// after the quantity.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField colTotalPrice;
        /// <summary>
        /// Holds the saved layout style names, one per XML file in the layout folder.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Turns the chart panel on and off, and controls whether Rebind binds the chart.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField colMatName;
        private DevExpress.XtraPivotGrid.PivotGridField colMatUnits;
        private DevExpress.XtraPivotGrid.PivotGridField colMatType;
        private DevExpress.XtraPivotGrid.PivotGridField colActivityName;
        private DevExpress.XtraPivotGrid.PivotGridField colSpeciality;
        private DevExpress.XtraPivotGrid.PivotGridField colTotalAmount;
        /// <summary>
        /// Read-only, so its text only ever comes from the stat period's DisplayName.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit Edit_Month;
        /// <summary>
        /// Sits in the split container's second panel, which is hidden until the chart box is
        /// checked.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;



        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // Saves the current grid layout under the selected style name before the grid is
            // disposed, so the next time this control opens with that style the user's last
            // arrangement comes back.
            SaveLayoutStyle((string)comboBoxEdit1.SelectedItem);
            // Disposes child components only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the condition bar docked at the top and a vertical split below it, with the pivot
        /// grid in Panel1 and the chart in Panel2. Panel2 has a fixed size and starts hidden.
        /// Fields marked Visible = false still stay in the grid's field list. They are hidden at
        /// start and can be dragged into an area later.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new global::DevExpress.XtraPivotGrid.PivotGridGroup();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(MatPivotUseStatQueryCtrl));
            global::DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new global::DevExpress.XtraCharts.LineSeriesView();
            this.colTotalPrice = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.panel_Condition = new global::DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new global::DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridControl1 = new global::DevExpress.XtraPivotGrid.PivotGridControl();
            this.colMatCode = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colMatName = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colUnitName = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.Field1 = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.Field3 = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colMatUnits = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colMatType = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colActivityName = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colSpeciality = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.colTotalAmount = new global::DevExpress.XtraPivotGrid.PivotGridField();
            this.Edit_Month = new global::DevExpress.XtraEditors.ButtonEdit();
            this.chartControl1 = new global::DevExpress.XtraCharts.ChartControl();
            this.bindingSource1 = new global::System.Windows.Forms.BindingSource(this.components);
            this.simpleButton1 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btOk = new global::DevExpress.XtraEditors.SimpleButton();
            this.pivotGridField2 = new global::DevExpress.XtraPivotGrid.PivotGridField();
            ((global::System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Area = global::DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.colTotalPrice.AreaIndex = 1;
            this.colTotalPrice.Caption = "金额";
            this.colTotalPrice.CellFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "TotalMoney";
            this.colTotalPrice.Name = "colTotalPrice";
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.Edit_Month);
            this.panel_Condition.Controls.Add(this.checkEdit1);
            this.panel_Condition.Controls.Add(this.comboBoxEdit1);
            this.panel_Condition.Controls.Add(this.labelControl4);
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new global::System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new global::System.Drawing.Size(812, 38);
            this.panel_Condition.TabIndex = 3;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit1.Location = new global::System.Drawing.Point(626, 7);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "图表";
            this.checkEdit1.Size = new global::System.Drawing.Size(58, 19);
            this.checkEdit1.TabIndex = 32;
            this.checkEdit1.CheckedChanged += new global::System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxEdit1.Location = new global::System.Drawing.Point(690, 5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new global::System.Drawing.Size(117, 21);
            this.comboBoxEdit1.TabIndex = 31;
            this.comboBoxEdit1.ToolTip = "界面样式";
            this.comboBoxEdit1.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            this.comboBoxEdit1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.comboBoxEdit1_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new global::System.Drawing.Point(15, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(31, 14);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "期间*";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new global::System.Drawing.Point(0, 38);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(812, 341);
            this.panelControl1.TabIndex = 4;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.splitContainerControl1.Size = new global::System.Drawing.Size(812, 341);
            this.splitContainerControl1.SplitterPosition = 194;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource1;
            this.pivotGridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new global::DevExpress.XtraPivotGrid.PivotGridField[] {
            this.colSpeciality,
            this.colActivityName,
            this.colMatCode,
            this.colMatName,
            this.colMatUnits,
            this.colMatType,
            this.colUnitName,
            this.Field3,
            this.pivotGridField1,
            this.Field1,
            this.colTotalAmount,
            this.colTotalPrice});
            pivotGridGroup1.Fields.Add(this.colTotalPrice);
            pivotGridGroup1.Hierarchy = null;
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1});
            this.pivotGridControl1.Location = new global::System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.ChartDataVertical = false;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowColumnTotals = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.OptionsView.TotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.pivotGridControl1.Size = new global::System.Drawing.Size(808, 337);
            this.pivotGridControl1.TabIndex = 3;
            // 
            // colMatCode
            // 
            this.colMatCode.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colMatCode.AreaIndex = 2;
            this.colMatCode.Caption = "材料编码";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.Options.ShowTotals = false;
            this.colMatCode.Visible = false;
            // 
            // colMatName
            // 
            this.colMatName.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colMatName.AreaIndex = 2;
            this.colMatName.Caption = "名称";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            // 
            // colUnitName
            // 
            this.colUnitName.AllowedAreas = ((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.colUnitName.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colUnitName.AreaIndex = 0;
            this.colUnitName.Caption = "领料单位";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = false;
            // 
            // Field1
            // 
            this.Field1.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.Field1.AreaIndex = 2;
            this.Field1.Caption = "月份";
            this.Field1.FieldName = "MonthDate";
            this.Field1.GroupInterval = global::DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.Field1.Name = "Field1";
            this.Field1.Options.ShowGrandTotal = false;
            this.Field1.Options.ShowTotals = false;
            this.Field1.UnboundFieldName = "Field1";
            // 
            // Field3
            // 
            this.Field3.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.Field3.AreaIndex = 0;
            this.Field3.Caption = "数据来源";
            this.Field3.FieldName = "TotoalName";
            this.Field3.GrandTotalText = "rr";
            this.Field3.Name = "Field3";
            this.Field3.Options.ShowGrandTotal = false;
            this.Field3.Options.ShowTotals = false;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField1.AreaIndex = 1;
            this.pivotGridField1.Caption = "年度";
            this.pivotGridField1.FieldName = "MonthDate";
            this.pivotGridField1.GroupInterval = global::DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.UnboundFieldName = "pivotGridField1";
            // 
            // colMatUnits
            // 
            this.colMatUnits.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colMatUnits.AreaIndex = 3;
            this.colMatUnits.Caption = "单位";
            this.colMatUnits.FieldName = "MatUnit";
            this.colMatUnits.Name = "colMatUnits";
            this.colMatUnits.TotalsVisibility = global::DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.colMatUnits.Visible = false;
            // 
            // colMatType
            // 
            this.colMatType.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colMatType.AreaIndex = 2;
            this.colMatType.Caption = "规格型号";
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.TotalsVisibility = global::DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.colMatType.Visible = false;
            // 
            // colActivityName
            // 
            this.colActivityName.AllowedAreas = ((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.colActivityName.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colActivityName.AreaIndex = 1;
            this.colActivityName.Caption = "用料部位";
            this.colActivityName.FieldName = "ActivityName";
            this.colActivityName.Name = "colActivityName";
            // 
            // colSpeciality
            // 
            this.colSpeciality.AllowedAreas = ((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.colSpeciality.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.colSpeciality.AreaIndex = 0;
            this.colSpeciality.Caption = "专业";
            this.colSpeciality.FieldName = "Speciality";
            this.colSpeciality.Name = "colSpeciality";
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Area = global::DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.colTotalAmount.AreaIndex = 0;
            this.colTotalAmount.Caption = "数量";
            this.colTotalAmount.CellFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.GrandTotalCellFormat.FormatString = "{0:#,##0.####}";
            this.colTotalAmount.GrandTotalCellFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Options.ShowGrandTotal = false;
            this.colTotalAmount.Options.ShowTotals = false;
            this.colTotalAmount.TotalCellFormat.FormatString = "{0:#,##0.####}";
            this.colTotalAmount.TotalCellFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.TotalsVisibility = global::DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.colTotalAmount.TotalValueFormat.FormatString = "{0:#,##0.####}";
            this.colTotalAmount.TotalValueFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.ValueFormat.FormatString = "{0:#,##0.####}";
            this.colTotalAmount.ValueFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            // 
            // Edit_Month
            // 
            this.Edit_Month.Location = new global::System.Drawing.Point(52, 5);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "月", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), "选择月份"),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "季", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "年", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "开", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), "开工至本期"),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((global::System.Drawing.Image)(resources.GetObject("Edit_Month.Properties.Buttons"))), new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), "选择时间区间")});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new global::System.Drawing.Size(239, 22);
            this.Edit_Month.TabIndex = 33;
            this.Edit_Month.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.Edit_Month.MouseEnter += new global::System.EventHandler(this.Edit_Month_MouseEnter);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new global::System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.RuntimeHitTesting = false;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            this.chartControl1.Size = new global::System.Drawing.Size(0, 0);
            this.chartControl1.TabIndex = 6;
            this.chartControl1.DoubleClick += new global::System.EventHandler(this.chartControl1_DoubleClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new global::System.Drawing.Point(378, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new global::System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new global::System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
            // 
            // btOk
            // 
            this.btOk.Image = ((global::System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new global::System.Drawing.Point(297, 5);
            this.btOk.Name = "btOk";
            this.btOk.Size = new global::System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new global::System.EventHandler(this.btOk_Click);
            this.btOk.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.btOk_KeyDown);
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // MatPivotUseStatQueryCtrl
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel_Condition);
            this.Name = "MatPivotUseStatQueryCtrl";
            this.Size = new global::System.Drawing.Size(812, 379);
            ((global::System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


        /// <summary>
        /// Owns bindingSource1, which is created with this container, so Dispose releases it along
        /// with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region 构造函数
        public MatPivotUseStatQueryCtrl()
        {
            // Must run first, because InitForm fills comboBoxEdit1, and that field is only created
            // here.
            InitializeComponent();
            // The business object is assigned before InitForm, and every handler below casts it to
            // IExecute, IStatPeriod or IGetDataSet.
            this.BizObject = new MatPivotUseStatQueryListBiz();
            // Fills the style list and selects the default style, which loads its layout when its
            // file exists.
            InitForm();
        }
        #endregion


        #region 实现父类方法
        /// <summary>
        /// 实现父类方法
        /// </summary>
        public override void Rebind()
        {

            // Only the first table of the returned data set feeds the pivot grid.
            this.bindingSource1.DataSource = (BizObject as IGetDataSet).GetDataSet().Tables[0];
            // Shows the period the query just ran with, which may differ from one edited in
            // Edit_Month but never executed.
            this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            // The chart is bound to the pivot grid only while the chart box is checked. Checking
            // it later calls Rebind again to do this.
            if (checkEdit1.Checked)
            {
                // The chart draws only the cells selected in the grid, with row grand totals but
                // without column grand totals.
                this.pivotGridControl1.OptionsChartDataSource.ChartDataVertical = false;
                this.pivotGridControl1.OptionsChartDataSource.SelectionOnly = true;
                this.pivotGridControl1.OptionsChartDataSource.ShowColumnGrandTotals = false;
                this.pivotGridControl1.OptionsChartDataSource.ShowRowGrandTotals = true;
                // The chart takes its series, arguments and values from the pivot grid's chart
                // data, using the column names "Series", "Arguments" and "Values".
                this.chartControl1.DataSource = this.pivotGridControl1;
                this.chartControl1.SeriesDataMember = "Series";
                this.chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
              
                chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
                // Leaves out points whose value is zero, so cells with no usage do not draw on the
                // chart.
                DevExpress.XtraCharts.DataFilter s = new DevExpress.XtraCharts.DataFilter("Values", "System.Double", DevExpress.XtraCharts.DataFilterCondition.NotEqual, 0);
                DevExpress.XtraCharts.DataFilter arg = new DevExpress.XtraCharts.DataFilter("Arguments", "System.String", DevExpress.XtraCharts.DataFilterCondition.LessThanOrEqual, null);
                this.chartControl1.SeriesTemplate.DataFilters.Add(s);
            }
        }

        /// <summary>
        /// Has no body here; derived controls may override it.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
        }
        /// <summary>
        /// 实现父类方法
        /// </summary>
        public override void InitForm()
        {
            // Runs the base setup before the style list is built.
            base.InitForm();

            // Layouts live in a folder named after the runtime type, so each derived control keeps
            // its own styles. SaveLayoutStyle and LoadLayoutStyle must build the same path.
            string targetPath = Application.StartupPath + "\\Temp\\" + this.GetType().Name +  "\\";
            // Creating the folder first keeps Directory.GetFiles from throwing on a first run.
            if (!Directory.Exists(targetPath)) Directory.CreateDirectory(targetPath);



            // Clearing first stops a repeated InitForm call from listing each style twice.
            this.comboBoxEdit1.Properties.Items.Clear();
            // Only files directly in the folder are found; subfolders are not searched.
            string[] files = Directory.GetFiles(targetPath, "*.Xml");
            string name;
            foreach (string file in files)
            {
                // Cuts the folder and the four-character ".Xml" extension from the full path. For
                // "C:\App\Temp\Ctrl\Plan.Xml" the part after the last backslash is "Plan.Xml" (8
                // chars), and subtracting the backslash plus 4 leaves "Plan".
                name = file.Substring(file.LastIndexOf("\\") + 1, file.Length - file.LastIndexOf("\\") - 5);

                // The default style is always put first in the list, whatever order the files come
                // back in.
                if (name == "黙认样式")
                    this.comboBoxEdit1.Properties.Items.Insert(0, name);
                else
                    this.comboBoxEdit1.Properties.Items.Add(name);
            }
            // A first run has no saved files, so the default name is added; its layout file is
            // only written later by SaveLayoutStyle.
            if (this.comboBoxEdit1.Properties.Items.Count == 0) this.comboBoxEdit1.Properties.Items.Add("黙认样式");
            // Setting the index raises SelectedIndexChanged, which restores the default layout if
            // its file exists.
            comboBoxEdit1.SelectedIndex = comboBoxEdit1.Properties.Items.IndexOf("黙认样式");

        }
        #endregion

        #region 导出方法
        /// <summary>
        /// Exports only the pivot grid, in XLS format; the chart is not written to the file.
        /// </summary>
        public virtual bool Export()
        {
            // An empty path means the dialog was cancelled. The method returns true either way.
            string filePath = Jalvovia.BaseForm.PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // A cancelled dialog writes nothing, and an existing file at the chosen path is
            // replaced by the export.
            if (filePath != "")
                pivotGridControl1.ExportToXls(filePath);
            return true;
        }
        #endregion

        #region 各类事件

        /// <summary>
        /// Execute must come before Rebind. Rebind alone would read the data set from the previous
        /// query.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            (this.BizObject as IExecute).Execute();
            this.Rebind();
        }

    
        private void btOk_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so the button runs the query from the keyboard as well as on
            // click.
            if (e.KeyValue == 13)
            {
                (this.BizObject as IExecute).Execute();
                this.Rebind();
            }
        }

        /// <summary>
        /// The result of Export is ignored.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the export button runs the same export as a click.
            if (e.KeyValue == 13) Export();
        }


      /// <summary>
      /// Each branch opens a picker seeded with the stored period. It writes the choice back only
      /// on confirmation, then refreshes the editor text. No branch reruns the query.
      /// </summary>
      private  void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // The index follows the order of the Edit_Month buttons: 0 month, 1 quarter, 2 year, 3
        // start-to-date, anything else a custom date range. Reordering the buttons changes which
        // period each one picks.
        switch (e.Button.Index)
        {
           
            case 0:
                // FloatForm anchors the month picker to the Edit_Month editor that raised the
                // click.
                FloatForm f = new FloatForm((Control)sender, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear,
                                      (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));

                // The period changes only when the dialog is confirmed. Data is not queried again
                // until OK is pressed.
                if (f.Execute())
                {
                    // FloatForm hands back the hosted dialog through GridView, so it is cast back
                    // to read the chosen year and month.
                    MonthSelectDlg g = f.GridView as MonthSelectDlg;
                    (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spMonth;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginYear = g.Year;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = g.Month;
                    // DisplayName is read after the style and fields are set, so the text matches
                    // the new period kind.
                    this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                break;
            case 1:
                // Seeds the season picker with the stored begin year and season.
                f = new FloatForm((Control)sender, new SeasonSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear,
                                    (BizObject as IStatPeriod).GetStatPeriod().Season));

                if (f.Execute())
                {
                    // Casts the hosted dialog back to read the chosen year and season.
                    SeasonSelectDlg g = f.GridView as SeasonSelectDlg;
                    (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginYear = g.Year;
                    (BizObject as IStatPeriod).GetStatPeriod().Season = g.Season;
                    this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                break;

            case 2:
                // The dialog opens on the end year, and the choice is stored as the begin year of
                // a one-year period.
                f = new FloatForm((Control)sender, new YearSelectDlg((BizObject as IStatPeriod).GetStatPeriod().EndYear));

                if (f.Execute())
                {
                    // Casts the hosted dialog back to read the chosen year.
                    YearSelectDlg g = f.GridView as YearSelectDlg;
                    (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginYear = g.Year;
                    this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                break;
            case 3:
                // Uses the month picker, but the choice becomes the end of the period. The begin
                // is fixed to January 2000, so picking 2015-06 gives 2000-01 through 2015-06.
                f = new FloatForm((Control)sender, new MonthSelectDlg((BizObject as IStatPeriod).GetStatPeriod().BeginYear,
                                          (BizObject as IStatPeriod).GetStatPeriod().BeginMonth));

                if (f.Execute())
                {
                    MonthSelectDlg g = f.GridView as MonthSelectDlg;
                    (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spBeginToNow;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginYear = 2000;
                    (BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                    (BizObject as IStatPeriod).GetStatPeriod().EndYear = g.Year;
                    (BizObject as IStatPeriod).GetStatPeriod().EndMonth = g.Month;
                    this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                break;
            default:                
                    // Unlike the other branches, this one opens a modal dialog rather than a
                    // floating picker.
                    PeriodSelectForm frm = new PeriodSelectForm();
                    // The stored period seeds the range dialog.
                    frm.StartDate= (BizObject as IStatPeriod).GetStatPeriod().BeginDate;
                    frm.EndDate = (BizObject as IStatPeriod).GetStatPeriod().EndDate;
                    // Cancelling the dialog leaves the stored period and the editor text
                    // unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSelfDefine;
                        (BizObject as IStatPeriod).GetStatPeriod().BeginDate = (Csla.SmartDate)frm.StartDate;
                        (BizObject as IStatPeriod).GetStatPeriod().EndDate = (Csla.SmartDate)frm.EndDate;
                        // The new range shows as text right away, but the grid data changes only
                        // after OK is pressed.
                        this.Edit_Month.Text = (BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
          
        }

    }

      /// <summary>
      /// Builds the tooltip on each hover as the display name, then "时间段:", the begin date, "至" and
      /// the end date, with both dates in yyyy-MM-dd form.
      /// </summary>
      private void Edit_Month_MouseEnter(object sender, EventArgs e)
      {
          try {
              // Casting the period dates to string can throw. In that case the tooltip keeps its
              // previous text.
              this.Edit_Month.ToolTip=(BizObject as IStatPeriod).GetStatPeriod().DisplayName+"时间段:" + (BizObject as IStatPeriod).GetStatPeriod().BeginDate.ToString("yyyy-MM-dd") + "至" + (BizObject as IStatPeriod).GetStatPeriod().EndDate.ToString("yyyy-MM-dd");            
          }
          catch (Exception) { }
      }
      /// <summary>
      /// 保存Layout
      /// </summary>
      /// <param name="fileName"></param>
      public void SaveLayoutStyle(string fileName)
      {
          // With no name selected nothing is written.
          if (string.IsNullOrEmpty(fileName)) return;
          // This path must match the one InitForm lists from, or saved styles would not appear in
          // the combo box.
          string targetPath = Application.StartupPath + "\\Temp\\" + this.GetType().Name +  "\\";
          if (!Directory.Exists(targetPath)) Directory.CreateDirectory(targetPath);
          string finalFileName=targetPath  + fileName + ".Xml";
          // An existing file of the same name is overwritten.
          pivotGridControl1.SaveLayoutToXml(finalFileName);
      }


      /// <summary>
      /// 加载Layout
      /// </summary>
      /// <param name="fileName"></param>
      public void LoadLayoutStyle(string fileName)
      {
          // The folder is not created here. A missing folder just makes File.Exists false, so
          // nothing is loaded.
          string targetPath = Application.StartupPath + "\\Temp\\" + this.GetType().Name + "\\";
          string finalFileName = targetPath + fileName + ".Xml";
          // A name with no saved file keeps the current layout unchanged.
          if (!File.Exists(finalFileName)) return;
          // Replaces the grid's current field arrangement with the one stored in the file.
          pivotGridControl1.RestoreLayoutFromXml(finalFileName);
      }
      /// <summary>
      /// Runs on every selection change, including the one InitForm makes, so picking a style
      /// applies its layout at once.
      /// </summary>
      private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
      {
          LoadLayoutStyle((string)comboBoxEdit1.SelectedItem);
      }

      /// <summary>
      /// Unchecking only hides the chart panel. The chart stays bound to the grid until the control
      /// goes away.
      /// </summary>
      private void checkEdit1_CheckedChanged(object sender, EventArgs e)
      {
          if (checkEdit1.Checked) 
          {   
              // The chart panel is shown before Rebind so the chart is bound while it is visible.
              splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;            
              // Rebind here also re-reads the last query's data set and period text, not just the
              // chart binding.
              this.Rebind();
          }
          else splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
          
      }

      /// <summary>
      /// Double-clicking the chart hands it to FloatContainerForm.ShowForm with this control as the
      /// owner.
      /// </summary>
      private void chartControl1_DoubleClick(object sender, EventArgs e)
      {
          // A chart already shown in a floating container is not floated a second time.
          if (this.chartControl1.Parent.GetType() != typeof(Jalvovia.BaseBizForm.FloatContainerForm))
          Jalvovia.BaseBizForm.FloatContainerForm.ShowForm(this.chartControl1, this);
      }

      private void chartControl1_Click(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Saving happens only on Enter; picking a name from the list loads that style rather than
      /// saving it.
      /// </summary>
      private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
      {
          // Pressing Enter with a typed name saves the current layout under that name, overwriting
          // any file of the same name.
          if (e.KeyValue == 13 && !string.IsNullOrEmpty((string)comboBoxEdit1.SelectedItem))
          {
              // The file is written before the name is listed, so a listed name always has a
              // layout file.
              SaveLayoutStyle((string)comboBoxEdit1.SelectedItem);
              // A new name is added to the list only once, so saving it again does not duplicate
              // the entry.
              if (comboBoxEdit1.Properties.Items.IndexOf((string)comboBoxEdit1.SelectedItem) == -1)
                  comboBoxEdit1.Properties.Items.Add((string)comboBoxEdit1.SelectedItem);

          }
      }
    }
    #endregion
}
