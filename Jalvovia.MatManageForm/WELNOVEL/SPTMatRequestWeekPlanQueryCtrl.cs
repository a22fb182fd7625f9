/*
 * Builds a query screen that shows plan rows per material in a banded grid. Seven day bands and
 * two forecast bands each pair an S column shown as "时间" with an X quantity column, and the X
 * columns and Amount are summed in the footer and in groups. The OK button or Enter copies the
 * code box text into the business list's Filter, runs Execute, and on success Rebind reads
 * ResultList into bindingSource1. The fuzzy text box filters the loaded rows on the client through
 * SetFilter. The plan-number hyperlink opens the focused row's form by Id, the export button
 * writes an xls file, and zero decimal cells are drawn blank.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz.WELNOVEL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraExport;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 日施工需求计划汇总表
    /// </summary>
    [ToolboxItem(false)]
    public class SPTMatRequestWeekPlanQueryCtrl : BaseModifyCtrl, IExport
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private PeriodSelectCtrl periodSelectCtrl1;
        private LabelControl labelControl1;
        private ButtonEdit buttonEdit1;
        private SimpleButton btnOK;
        private TextEdit textEdit1;
        private BindingSource bindingSource1;
        private SimpleButton btnExport;
        /// <summary>
        /// Grid bound to bindingSource1 with gridView1 as its only view; it is public, so other
        /// code can reach the grid directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grid_Edit;
        private AdvBandedGridView gridView1;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand5;
        /// <summary>
        /// Bands band1 to band7 sit under gridBand5 and carry Tag "1" to "7"; each holds one S and
        /// one X column whose field names use the same digit.
        /// </summary>
        private GridBand band1;
        private BandedGridColumn colW1S;
        private BandedGridColumn colW1X;
        private GridBand band2;
        private BandedGridColumn colW2S;
        private BandedGridColumn colW2X;
        private GridBand band3;
        private BandedGridColumn colW3S;
        private BandedGridColumn colW3X;
        private GridBand band4;
        private BandedGridColumn colW4S;
        private BandedGridColumn colW4X;
        private GridBand band5;
        private BandedGridColumn colW5X;
        private BandedGridColumn colW5S;
        private GridBand band6;
        private BandedGridColumn colW6S;
        private BandedGridColumn colW6X;
        private GridBand band7;
        private BandedGridColumn colW7S;
        private BandedGridColumn colW7X;
        private GridBand gridBand3;
        /// <summary>
        /// band8 and band9 sit under the forecast band gridBand3 and use a different cell colour
        /// from the seven day bands.
        /// </summary>
        private GridBand band8;
        private BandedGridColumn colW8S;
        private BandedGridColumn colW8X;
        private GridBand band9;
        private BandedGridColumn colW9S;
        private BandedGridColumn colW9X;
        private GridBand gridBand4;
        private BandedGridColumn colMatReport;
        private BandedGridColumn colMemo;
        private GridBand gridBand17;
        private BandedGridColumn colMatAmount;
        private BandedGridColumn colMatCode;
        private BandedGridColumn colMatName;
        private BandedGridColumn colMatUnits;
        private BandedGridColumn colMatType;
        private BandedGridColumn colUsePosition;
        private BandedGridColumn colMatQuality;
        private BandedGridColumn colSZType;
        private BandedGridColumn colBangType;
        private BandedGridColumn colBTName;
        private BandedGridColumn colORGName;
        private BandedGridColumn colPrjName;
        private BandedGridColumn colBizDate;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemButtonEdit regButtonEdit;
        private BandedGridColumn colCode;
        /// <summary>
        /// Editor for the plan-number column colCode; its Click event is wired in both
        /// constructors.
        /// </summary>
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only bindingSource1 was created with the components container, so this call disposes
            // it; the grid and panel are disposed through the control's child collection by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.periodSelectCtrl1 = new Jalvovia.BaseBizForm.PeriodSelectCtrl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.band1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW1S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW1X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW2S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW2X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW3S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW3X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW4S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW4X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW5S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW5X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW6S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW6X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW7S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW7X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.band8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW8S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW8X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colW9S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colW9X = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMatReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMemo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMatAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colORGName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrjName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBizDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMatCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMatName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMatUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMatType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUsePosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMatQuality = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSZType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBangType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBTName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.regButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regButtonEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.buttonEdit1);
            this.panelControl1.Controls.Add(this.periodSelectCtrl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(934, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Image = global::Jalvovia.MatManageForm.Properties.Resources.simpleButton1_Image;
            this.btnExport.Location = new System.Drawing.Point(789, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Jalvovia.MatManageForm.Properties.Resources.btOk_Image;
            this.btnOK.Location = new System.Drawing.Point(688, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定 (&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOk_KeyDown);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(529, 9);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(147, 21);
            this.textEdit1.TabIndex = 3;
            this.textEdit1.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(474, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "模糊查询";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(305, 9);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(159, 21);
            this.buttonEdit1.TabIndex = 1;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonEdit1_KeyPress);
            // 
            // periodSelectCtrl1
            // 
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(5, 6);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.TabIndex = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "ResultList";
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.WELNOVEL.SPTMatRequestWeekPlanDetailQueryList);
            // 
            // grid_Edit
            // 
            this.grid_Edit.DataSource = this.bindingSource1;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(0, 40);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.regButtonEdit,
            this.repositoryItemHyperLinkEdit1});
            this.grid_Edit.Size = new System.Drawing.Size(934, 370);
            this.grid_Edit.TabIndex = 10;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand5,
            this.gridBand3,
            this.gridBand4,
            this.gridBand17});
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colORGName,
            this.colPrjName,
            this.colBizDate,
            this.colCode,
            this.colMatCode,
            this.colMatName,
            this.colMatUnits,
            this.colMatType,
            this.colUsePosition,
            this.colMatQuality,
            this.colSZType,
            this.colBangType,
            this.colBTName,
            this.colW9X,
            this.colW9S,
            this.colW8X,
            this.colW8S,
            this.colW7X,
            this.colW7S,
            this.colW6X,
            this.colW6S,
            this.colW5X,
            this.colW5S,
            this.colW4X,
            this.colW4S,
            this.colW3X,
            this.colW3S,
            this.colW2X,
            this.colW2S,
            this.colW1X,
            this.colW1S,
            this.colMatReport,
            this.colMemo,
            this.colMatAmount});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "MatCode", this.colMatCode, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colMatAmount, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W1X", this.colW1X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W2X", this.colW2X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W3X", this.colW3X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W4X", this.colW4X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W5X", this.colW5X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W6X", this.colW6X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W7X", this.colW7X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W8X", this.colW8X, "{0:#,##0.00##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "W9X", this.colW9X, "{0:#,##0.00##}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
            // 
            // gridBand1
            // 
            this.gridBand1.Name = "gridBand1";
            // 
            // gridBand2
            // 
            this.gridBand2.Name = "gridBand2";
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "计划日期及方量（立方米）";
            this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.band1,
            this.band2,
            this.band3,
            this.band4,
            this.band5,
            this.band6,
            this.band7});
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 774;
            // 
            // band1
            // 
            this.band1.AppearanceHeader.Options.UseTextOptions = true;
            this.band1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band1.Caption = "星期六";
            this.band1.Columns.Add(this.colW1S);
            this.band1.Columns.Add(this.colW1X);
            this.band1.MinWidth = 20;
            this.band1.Name = "band1";
            this.band1.OptionsBand.AllowMove = false;
            this.band1.Tag = "1";
            this.band1.Width = 115;
            // 
            // colW1S
            // 
            this.colW1S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW1S.AppearanceCell.Options.UseBackColor = true;
            this.colW1S.Caption = "时间";
            this.colW1S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW1S.FieldName = "W1S";
            this.colW1S.Name = "colW1S";
            this.colW1S.OptionsColumn.AllowMove = false;
            this.colW1S.Visible = true;
            this.colW1S.Width = 57;
            // 
            // colW1X
            // 
            this.colW1X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW1X.AppearanceCell.Options.UseBackColor = true;
            this.colW1X.Caption = "数量";
            this.colW1X.DisplayFormat.FormatString = "#,##0.####";
            this.colW1X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW1X.FieldName = "W1X";
            this.colW1X.Name = "colW1X";
            this.colW1X.OptionsColumn.AllowMove = false;
            this.colW1X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW1X.Visible = true;
            this.colW1X.Width = 58;
            // 
            // band2
            // 
            this.band2.AppearanceHeader.Options.UseTextOptions = true;
            this.band2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band2.Caption = "星期日";
            this.band2.Columns.Add(this.colW2S);
            this.band2.Columns.Add(this.colW2X);
            this.band2.MinWidth = 20;
            this.band2.Name = "band2";
            this.band2.OptionsBand.AllowMove = false;
            this.band2.Tag = "2";
            this.band2.Width = 106;
            // 
            // colW2S
            // 
            this.colW2S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW2S.AppearanceCell.Options.UseBackColor = true;
            this.colW2S.Caption = "时间";
            this.colW2S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW2S.FieldName = "W2S";
            this.colW2S.Name = "colW2S";
            this.colW2S.OptionsColumn.AllowMove = false;
            this.colW2S.Visible = true;
            this.colW2S.Width = 51;
            // 
            // colW2X
            // 
            this.colW2X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW2X.AppearanceCell.Options.UseBackColor = true;
            this.colW2X.Caption = "数量";
            this.colW2X.DisplayFormat.FormatString = "#,##0.####";
            this.colW2X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW2X.FieldName = "W2X";
            this.colW2X.Name = "colW2X";
            this.colW2X.OptionsColumn.AllowMove = false;
            this.colW2X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW2X.Visible = true;
            this.colW2X.Width = 55;
            // 
            // band3
            // 
            this.band3.AppearanceHeader.Options.UseTextOptions = true;
            this.band3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band3.Caption = "星期一";
            this.band3.Columns.Add(this.colW3S);
            this.band3.Columns.Add(this.colW3X);
            this.band3.MinWidth = 20;
            this.band3.Name = "band3";
            this.band3.OptionsBand.AllowMove = false;
            this.band3.RowCount = 2;
            this.band3.Tag = "3";
            this.band3.Width = 112;
            // 
            // colW3S
            // 
            this.colW3S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW3S.AppearanceCell.Options.UseBackColor = true;
            this.colW3S.Caption = "时间";
            this.colW3S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW3S.FieldName = "W3S";
            this.colW3S.Name = "colW3S";
            this.colW3S.Visible = true;
            this.colW3S.Width = 53;
            // 
            // colW3X
            // 
            this.colW3X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW3X.AppearanceCell.Options.UseBackColor = true;
            this.colW3X.Caption = "数量";
            this.colW3X.DisplayFormat.FormatString = "#,##0.####";
            this.colW3X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW3X.FieldName = "W3X";
            this.colW3X.Name = "colW3X";
            this.colW3X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW3X.Visible = true;
            this.colW3X.Width = 59;
            // 
            // band4
            // 
            this.band4.AppearanceHeader.Options.UseTextOptions = true;
            this.band4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band4.Caption = "星期二";
            this.band4.Columns.Add(this.colW4S);
            this.band4.Columns.Add(this.colW4X);
            this.band4.MinWidth = 20;
            this.band4.Name = "band4";
            this.band4.OptionsBand.AllowMove = false;
            this.band4.Tag = "4";
            this.band4.Width = 118;
            // 
            // colW4S
            // 
            this.colW4S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW4S.AppearanceCell.Options.UseBackColor = true;
            this.colW4S.Caption = "时间";
            this.colW4S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW4S.FieldName = "W4S";
            this.colW4S.Name = "colW4S";
            this.colW4S.OptionsColumn.AllowMove = false;
            this.colW4S.Visible = true;
            this.colW4S.Width = 59;
            // 
            // colW4X
            // 
            this.colW4X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW4X.AppearanceCell.Options.UseBackColor = true;
            this.colW4X.Caption = "数量";
            this.colW4X.DisplayFormat.FormatString = "#,##0.####";
            this.colW4X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW4X.FieldName = "W4X";
            this.colW4X.Name = "colW4X";
            this.colW4X.OptionsColumn.AllowMove = false;
            this.colW4X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW4X.Visible = true;
            this.colW4X.Width = 59;
            // 
            // band5
            // 
            this.band5.AppearanceHeader.Options.UseTextOptions = true;
            this.band5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band5.Caption = "星期三";
            this.band5.Columns.Add(this.colW5S);
            this.band5.Columns.Add(this.colW5X);
            this.band5.Name = "band5";
            this.band5.OptionsBand.AllowMove = false;
            this.band5.Tag = "5";
            this.band5.Width = 106;
            // 
            // colW5S
            // 
            this.colW5S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW5S.AppearanceCell.Options.UseBackColor = true;
            this.colW5S.Caption = "时间";
            this.colW5S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW5S.FieldName = "W5S";
            this.colW5S.Name = "colW5S";
            this.colW5S.OptionsColumn.AllowMove = false;
            this.colW5S.Visible = true;
            this.colW5S.Width = 53;
            // 
            // colW5X
            // 
            this.colW5X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW5X.AppearanceCell.Options.UseBackColor = true;
            this.colW5X.Caption = "数量";
            this.colW5X.DisplayFormat.FormatString = "#,##0.####";
            this.colW5X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW5X.FieldName = "W5X";
            this.colW5X.Name = "colW5X";
            this.colW5X.OptionsColumn.AllowMove = false;
            this.colW5X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW5X.Visible = true;
            this.colW5X.Width = 53;
            // 
            // band6
            // 
            this.band6.AppearanceHeader.Options.UseTextOptions = true;
            this.band6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band6.Caption = "星期四";
            this.band6.Columns.Add(this.colW6S);
            this.band6.Columns.Add(this.colW6X);
            this.band6.Name = "band6";
            this.band6.OptionsBand.AllowMove = false;
            this.band6.Tag = "6";
            this.band6.Width = 110;
            // 
            // colW6S
            // 
            this.colW6S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW6S.AppearanceCell.Options.UseBackColor = true;
            this.colW6S.Caption = "时间";
            this.colW6S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW6S.FieldName = "W6S";
            this.colW6S.Name = "colW6S";
            this.colW6S.OptionsColumn.AllowMove = false;
            this.colW6S.Visible = true;
            this.colW6S.Width = 55;
            // 
            // colW6X
            // 
            this.colW6X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW6X.AppearanceCell.Options.UseBackColor = true;
            this.colW6X.Caption = "数量";
            this.colW6X.DisplayFormat.FormatString = "#,##0.####";
            this.colW6X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW6X.FieldName = "W6X";
            this.colW6X.Name = "colW6X";
            this.colW6X.OptionsColumn.AllowMove = false;
            this.colW6X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW6X.Visible = true;
            this.colW6X.Width = 55;
            // 
            // band7
            // 
            this.band7.AppearanceHeader.Options.UseTextOptions = true;
            this.band7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band7.Caption = "星期五";
            this.band7.Columns.Add(this.colW7S);
            this.band7.Columns.Add(this.colW7X);
            this.band7.Name = "band7";
            this.band7.OptionsBand.AllowMove = false;
            this.band7.Tag = "7";
            this.band7.Width = 107;
            // 
            // colW7S
            // 
            this.colW7S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW7S.AppearanceCell.Options.UseBackColor = true;
            this.colW7S.Caption = "时间";
            this.colW7S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW7S.FieldName = "W7S";
            this.colW7S.Name = "colW7S";
            this.colW7S.OptionsColumn.AllowMove = false;
            this.colW7S.Visible = true;
            this.colW7S.Width = 56;
            // 
            // colW7X
            // 
            this.colW7X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colW7X.AppearanceCell.Options.UseBackColor = true;
            this.colW7X.Caption = "数量";
            this.colW7X.DisplayFormat.FormatString = "#,##0.####";
            this.colW7X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW7X.FieldName = "W7X";
            this.colW7X.Name = "colW7X";
            this.colW7X.OptionsColumn.AllowMove = false;
            this.colW7X.SummaryItem.FieldName = "W7X";
            this.colW7X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW7X.Visible = true;
            this.colW7X.Width = 51;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "预报";
            this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.band8,
            this.band9});
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 235;
            // 
            // band8
            // 
            this.band8.AppearanceHeader.Options.UseTextOptions = true;
            this.band8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band8.Caption = "*星期六";
            this.band8.Columns.Add(this.colW8S);
            this.band8.Columns.Add(this.colW8X);
            this.band8.Name = "band8";
            this.band8.OptionsBand.AllowMove = false;
            this.band8.Tag = "8";
            this.band8.Width = 115;
            // 
            // colW8S
            // 
            this.colW8S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colW8S.AppearanceCell.Options.UseBackColor = true;
            this.colW8S.Caption = "*时间";
            this.colW8S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW8S.FieldName = "W8S";
            this.colW8S.Name = "colW8S";
            this.colW8S.OptionsColumn.AllowMove = false;
            this.colW8S.Visible = true;
            this.colW8S.Width = 57;
            // 
            // colW8X
            // 
            this.colW8X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colW8X.AppearanceCell.Options.UseBackColor = true;
            this.colW8X.Caption = "*数量";
            this.colW8X.DisplayFormat.FormatString = "#,##0.####";
            this.colW8X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW8X.FieldName = "W8X";
            this.colW8X.Name = "colW8X";
            this.colW8X.OptionsColumn.AllowMove = false;
            this.colW8X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW8X.Visible = true;
            this.colW8X.Width = 58;
            // 
            // band9
            // 
            this.band9.AppearanceHeader.Options.UseTextOptions = true;
            this.band9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.band9.Caption = "*星期日";
            this.band9.Columns.Add(this.colW9S);
            this.band9.Columns.Add(this.colW9X);
            this.band9.Name = "band9";
            this.band9.OptionsBand.AllowMove = false;
            this.band9.Tag = "9";
            this.band9.Width = 120;
            // 
            // colW9S
            // 
            this.colW9S.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colW9S.AppearanceCell.Options.UseBackColor = true;
            this.colW9S.Caption = "*时间";
            this.colW9S.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW9S.FieldName = "W9S";
            this.colW9S.Name = "colW9S";
            this.colW9S.OptionsColumn.AllowMove = false;
            this.colW9S.Visible = true;
            this.colW9S.Width = 59;
            // 
            // colW9X
            // 
            this.colW9X.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colW9X.AppearanceCell.Options.UseBackColor = true;
            this.colW9X.Caption = "*数量";
            this.colW9X.DisplayFormat.FormatString = "#,##0.####";
            this.colW9X.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colW9X.FieldName = "W9X";
            this.colW9X.Name = "colW9X";
            this.colW9X.OptionsColumn.AllowMove = false;
            this.colW9X.SummaryItem.FieldName = "W9X";
            this.colW9X.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colW9X.Visible = true;
            this.colW9X.Width = 61;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.colMatReport);
            this.gridBand4.Columns.Add(this.colMemo);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 202;
            // 
            // colMatReport
            // 
            this.colMatReport.AppearanceCell.Options.UseTextOptions = true;
            this.colMatReport.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatReport.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatReport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatReport.Caption = "申报人";
            this.colMatReport.FieldName = "MatReport";
            this.colMatReport.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colMatReport.Name = "colMatReport";
            this.colMatReport.Visible = true;
            this.colMatReport.Width = 82;
            // 
            // colMemo
            // 
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.Width = 120;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.colMatAmount);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 71;
            // 
            // colMatAmount
            // 
            this.colMatAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.Caption = "数量小计";
            this.colMatAmount.DisplayFormat.FormatString = "#,##0.####";
            this.colMatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatAmount.FieldName = "Amount";
            this.colMatAmount.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colMatAmount.Name = "colMatAmount";
            this.colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.00##}";
            this.colMatAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatAmount.Visible = true;
            this.colMatAmount.Width = 71;
            // 
            // colORGName
            // 
            this.colORGName.Caption = "工程公司";
            this.colORGName.DisplayFormat.FormatString = "#,##0.####";
            this.colORGName.FieldName = "OrgName";
            this.colORGName.Name = "colORGName";
            this.colORGName.Visible = true;
            this.colORGName.Width = 100;
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "项目名称";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.Visible = true;
            this.colPrjName.Width = 120;
            // 
            // colBizDate
            // 
            this.colBizDate.Caption = "计划日期";
            this.colBizDate.FieldName = "BizDate";
            this.colBizDate.Name = "colBizDate";
            this.colBizDate.Visible = true;
            this.colBizDate.Width = 100;
            // 
            // colCode
            // 
            this.colCode.Caption = "计划编号";
            this.colCode.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colCode.FieldName = "BillCode";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.Width = 120;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // colMatCode
            // 
            this.colMatCode.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatCode.AppearanceCell.Options.UseForeColor = true;
            this.colMatCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatCode.Caption = "编码";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.OptionsColumn.AllowEdit = false;
            this.colMatCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMatCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colMatCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colMatCode.Visible = true;
            this.colMatCode.Width = 80;
            // 
            // colMatName
            // 
            this.colMatName.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatName.AppearanceCell.Options.UseForeColor = true;
            this.colMatName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatName.Caption = "名称";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            this.colMatName.OptionsColumn.AllowEdit = false;
            this.colMatName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMatName.Visible = true;
            this.colMatName.Width = 120;
            // 
            // colMatUnits
            // 
            this.colMatUnits.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatUnits.AppearanceCell.Options.UseForeColor = true;
            this.colMatUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatUnits.Caption = "单位";
            this.colMatUnits.FieldName = "MatUnits";
            this.colMatUnits.Name = "colMatUnits";
            this.colMatUnits.OptionsColumn.AllowEdit = false;
            this.colMatUnits.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMatUnits.Visible = true;
            this.colMatUnits.Width = 70;
            // 
            // colMatType
            // 
            this.colMatType.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatType.AppearanceCell.Options.UseForeColor = true;
            this.colMatType.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatType.Caption = "强度等级";
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.OptionsColumn.AllowEdit = false;
            this.colMatType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMatType.Visible = true;
            this.colMatType.Width = 81;
            // 
            // colUsePosition
            // 
            this.colUsePosition.Caption = "浇注部位";
            this.colUsePosition.FieldName = "UsePosition";
            this.colUsePosition.Name = "colUsePosition";
            this.colUsePosition.Visible = true;
            this.colUsePosition.Width = 100;
            // 
            // colMatQuality
            // 
            this.colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatQuality.Caption = "坍落度";
            this.colMatQuality.FieldName = "MatQuality";
            this.colMatQuality.Name = "colMatQuality";
            this.colMatQuality.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMatQuality.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.colMatQuality.Visible = true;
            this.colMatQuality.Width = 66;
            // 
            // colSZType
            // 
            this.colSZType.Caption = "石子规格";
            this.colSZType.FieldName = "SZType";
            this.colSZType.Name = "colSZType";
            this.colSZType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colSZType.Visible = true;
            this.colSZType.Width = 76;
            // 
            // colBangType
            // 
            this.colBangType.Caption = "泵";
            this.colBangType.FieldName = "BangType";
            this.colBangType.Name = "colBangType";
            this.colBangType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colBangType.Visible = true;
            this.colBangType.Width = 59;
            // 
            // colBTName
            // 
            this.colBTName.Caption = "拌台名称";
            this.colBTName.FieldName = "BTName";
            this.colBTName.Name = "colBTName";
            this.colBTName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colBTName.Visible = true;
            this.colBTName.Width = 73;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // regButtonEdit
            // 
            this.regButtonEdit.AutoHeight = false;
            this.regButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.regButtonEdit.Name = "regButtonEdit";
            // 
            // SPTMatRequestWeekPlanQueryCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid_Edit);
            this.Controls.Add(this.panelControl1);
            this.Name = "SPTMatRequestWeekPlanQueryCtrl";
            this.Size = new System.Drawing.Size(934, 410);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regButtonEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public SPTMatRequestWeekPlanQueryCtrl()
        {
            // WinForm控件的设计器支持, 不关联任何Biz类, 呈现空Grid.
            InitializeComponent();

            //合并列
            gridBand1.Caption = " ";//合并的列的标题
            // In the parameterless constructor, company, project, material code and name go into
            // the band that is fixed to the left, so they stay visible while the day bands scroll.
            gridBand1.Columns.Add(colORGName);//合并的列
            gridBand1.Columns.Add(colPrjName);
            gridBand1.Columns.Add(colMatCode);
            gridBand1.Columns.Add(colMatName);
            gridBand1.Name = "gridBand1";

            // The remaining descriptive columns go into the unfixed second band, placed before the
            // day bands.
            gridBand2.Columns.Add(colMatType);
            gridBand2.Columns.Add(colUsePosition);
            gridBand2.Columns.Add(colBizDate);
            gridBand2.Columns.Add(colCode);
            gridBand2.Columns.Add(colSZType);
            gridBand2.Columns.Add(colMatQuality);
            gridBand2.Columns.Add(colBangType);
            gridBand2.Columns.Add(colBTName);

            //锁定列
            gridBand1.Fixed = FixedStyle.Left;
            //超链接打开计划单据
            repositoryItemHyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);

        }


        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="bizObject">日施工需求计划汇总表</param>
        public SPTMatRequestWeekPlanQueryCtrl(object bizObject)
        {
            // WinForm控件的设计器支持, 关联Biz类
            InitializeComponent();

            // With a business object the layout changes: material code, name, strength grade and
            // pour position are fixed on the left, and company and project move to the scrolling
            // band.
            gridBand1.Caption = " ";//合并的列的标题
            gridBand1.Columns.Add(colMatCode);
            gridBand1.Columns.Add(colMatName);
            gridBand1.Columns.Add(colMatType);
            gridBand1.Columns.Add(colUsePosition);
            gridBand1.Name = "gridBand1";

            gridBand2.Columns.Add(colORGName);
            gridBand2.Columns.Add(colPrjName);
            gridBand2.Columns.Add(colBizDate);
            gridBand2.Columns.Add(colCode);
            gridBand2.Columns.Add(colSZType);
            gridBand2.Columns.Add(colMatQuality);
            gridBand2.Columns.Add(colBangType);
            gridBand2.Columns.Add(colBTName);
            //锁定列
            gridBand1.Fixed = FixedStyle.Left;
            //除编码可以修改外，其余不可修改
            foreach (GridColumn c in gridView1.Columns)
            {
                // Runs after InitializeComponent, so it overrides the designer settings;
                // colMatCode, which the designer made read-only, ends up the only editable column.
                c.OptionsColumn.AllowEdit = false;
                if (c.FieldName == "MatCode")
                {
                    c.OptionsColumn.AllowEdit = true;
                }
            }
            //超链接打开计划单据
            repositoryItemHyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);

            // btnOk_Click casts this object to SPTMatRequestWeekPlanDetailQueryList and IExecute,
            // and Rebind reads its ResultList property, so the object passed in must provide all
            // three for the query to run.
            this.BizObject = bizObject;
            periodSelectCtrl1.BizObject = bizObject;
        }
        /// <summary>
        /// 进行模糊查询,根据输入的字符串在Grid查询满足条件的所有记录
        /// </summary>
        /// <param name="filter">要查询的字符串</param>
        public virtual void SetFilter(string filter)
        {
            // Doubling single quotes keeps input such as A'b inside the quoted Like literal. Null
            // is treated as empty, which would match every row.
            string pattern = (filter ?? string.Empty).Replace("'", "''");
            // Cleared first so the Length test below starts a new Or chain rather than extending
            // the previous filter.
            gridView1.ActiveFilterString = "";
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                //掩盖函数列
                if (gridCol.VisibleIndex < 0 || gridCol.FieldName.Contains("|")
                    || gridCol.FieldName.Contains("("))
                {
                    // Hidden columns are skipped, as are field names with "|" or "(", which are
                    // not plain field references in the criteria syntax.
                    continue;
                }

                // For example, with visible columns OrgName and PrjName and input x, the result is
                // "OrgName Like '%x%' Or PrjName Like '%x%'".
                if (gridView1.ActiveFilterString.Length > 0)
                    gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " +
                                               gridCol.FieldName + " Like '%" + pattern + "%'";
                else
                    gridView1.ActiveFilterString = gridCol.FieldName + " Like '%" + pattern + "%'";
            }
        }
        /// <summary>
        /// 超链接打开计划单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HyperLinkEdit1_Click(Object sender, EventArgs e)
        {
            
                try
                {
                    // Only rows that implement IId can open a form. Any exception is swallowed, so
                    // a failure leaves the click with no effect.
                    if (gridView1.GetFocusedRow() is IId)
                    {
                        FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
                    }
                }
                catch (Exception )
                {
                }            
        }
        /// <summary>
        /// 导出Grid中的数据.
        /// </summary>
        /// <returns>true:操作成功,false:操作失败.</returns>
        public virtual bool Export()
        {
            // If the returned path is empty, nothing is exported. True is returned either way, and
            // the click handler ignores the result.
            string dir = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");  
            if (dir!="")
                PubUtil.ExportTo(gridView1, new ExportXlsProvider(dir));
            return true;
        }

        /// <summary>
        /// 模糊查询过滤文本框里的值有变化的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text clears the grid filter instead of building a match-everything Like chain.
            if (textEdit1.Text != string.Empty)
                SetFilter(textEdit1.Text);
            else
                gridView1.ActiveFilter.Clear();
        }

        /// <summary>
        /// 合成单元格查询、过滤事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            (BizObject as SPTMatRequestWeekPlanDetailQueryList).Filter = this.buttonEdit1.Text.Trim();
            // Filter is set before Execute so the query uses the trimmed code. Rebind runs only
            // when Execute returns true, so a failed query keeps the previous rows.
            if ((BizObject as IExecute).Execute())
                Rebind();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void Rebind()
        {

            // ResultList is read by reflection; if BizObject has no such public property,
            // GetProperty returns null and the call throws.
            InitForm();
            bindingSource1.DataSource =
                 BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
            // Hands the same object back to the period selector after each refresh.
            periodSelectCtrl1.BizObject = BizObject;
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// 合成单元格查询、过滤快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_KeyDown(object sender, KeyEventArgs e)
        {
            (BizObject as SPTMatRequestWeekPlanDetailQueryList).Filter = this.buttonEdit1.Text.Trim();
            // 13 is the Enter key. Filter is updated on every key, but the query runs only on
            // Enter.
            if (e.KeyValue == 13) //回车键值
            {
                if ((BizObject as IExecute).Execute())
                    Rebind();
            }
        }


        /// <summary>
        /// 按编码查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens a tree picker of material classes, fetched with an empty argument and anchored
            // to the code editor.
            FloatForm ff = new FloatForm(sender as Control,
                           new TreeSelectDlg<MatClassInfos, MatClassInfo>(MatClassInfosManager.Fetch("")));
            if (ff.Execute())
            {
                // On confirmation, the chosen class code becomes the filter text and its name
                // becomes the tooltip.
                buttonEdit1.Text =
                    (ff.GridView 
                    as TreeSelectDlg<MatClassInfos, MatClassInfo>).Current.Code;
                buttonEdit1.ToolTip = (ff.GridView
                    as TreeSelectDlg<MatClassInfos, MatClassInfo>).Current.Name;
                // The tooltip stays on until the next key press in the box, where
                // buttonEdit1_KeyPress turns it off.
                buttonEdit1.ShowToolTips = true;
            }
        }

        #region 数据或数字=0时，不显示....
        private void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The cast works only for boxed decimal values. Strings, null and other types
                // throw, the exception is caught, and those cells draw normally. A decimal 0 in
                // W3X, for example, is drawn as an empty string, and Handled stops the default
                // text from being drawn.
                if ((decimal)e.CellValue == 0)
                {
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                    e.Handled = true;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// 双击打开计划单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same focused-row IId lookup as the hyperlink click, and also swallows any
            // exception.
            try
            {
                if (gridView1.GetFocusedRow() is IId)
                {
                    FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridView1_LostFocus(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 文本框失去焦点事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 页面控件获取焦点时,将搜索码文本框的提示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the code box hides the class-name tooltip set by the picker, since the
            // text may no longer match that class.
            buttonEdit1.ShowToolTips = false;           
        }
    }
}
