/*
 * Shows material totals for a set of projects in a read-only DevExpress grid, narrowed by a
 * period, a material class and a typed keyword, and can export that grid to an Excel file. The
 * constructor hands one business object to both this control and the period selector, then lays
 * out the grid columns. The class picker stores the chosen class Id in MatId. Pressing OK copies
 * MatId and the parent form's project Id list into that object and runs its Execute; on success
 * Rebind loads its ResultList into bindingSource1, which feeds gridView1. The keyword box and
 * Export both act on gridView1, so they work on the rows the last successful query loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.Query.Item;
using System.Collections;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Dlg;
namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// A query screen built on BaseQueryCtrl that also implements IExport; ToolboxItem(false) keeps
    /// it out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class MorePrjMatInDetailQueryCtrl : BaseQueryCtrl, IExport
    {
        /// <summary>
        /// The top strip holds the period selector, the class picker, the keyword box and both
        /// buttons; the grid fills the area below it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Jalvovia.BaseBizForm.PeriodSelectCtrl periodSelectCtrl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Shows the code of the chosen material class; its button opens the class tree.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// The keyword box; each change to its value re-filters gridView1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Rebind replaces this source's DataSource with the query's ResultList; gridControl1 reads
        /// its rows from here.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The main view, and the only view that is filtered, formatted and exported.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Registered with gridControl1, but it gets no columns or settings here.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// The designer columns below follow the fields of MatMonthBalanceDetailQueryItem; the
        /// constructor that takes a business object later calls InitGridView on the same view with
        /// another item type.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBizDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInDRTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInDRTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colInJCTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInJCTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colInJGTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInJGTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colInPYTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInPYTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colInTZTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInTZTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colInZCTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInZCTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMatCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMatId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatQuality;
        private DevExpress.XtraGrid.Columns.GridColumn colMatType;
        private DevExpress.XtraGrid.Columns.GridColumn colMatUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colOutBFTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutBFTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOutDCTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutDCTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOutGCTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutGCTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOutGLTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutGLTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOutPKTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutPKTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOutTZTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutTZTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPreBalanceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPreTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjId;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageId;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChild;
        /// <summary>
        /// Disposes the designer container, which owns bindingSource1, before the base class
        /// releases the child controls.
        /// </summary>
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
        /// The BeginInit and SuspendLayout calls bracket the setup, so the controls apply their
        /// settings together at EndInit and ResumeLayout. The click, key, text-change and
        /// ButtonClick handlers further down are wired here.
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInDRTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInDRTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInJCTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInJCTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInJGTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInJGTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInPYTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInPYTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInTZTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInTZTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInZCTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInZCTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutBFTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutBFTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutDCTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutDCTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutGCTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutGCTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutGLTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutGLTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutPKTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutPKTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutTZTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutTZTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreBalanceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrjCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrjId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrjName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChild = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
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
            this.btnExport.Location = new System.Drawing.Point(770, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnExport_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Jalvovia.MatManageForm.Properties.Resources.btOk_Image;
            this.btnOK.Location = new System.Drawing.Point(688, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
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
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.Query.MatMonthBalanceDetailQueryItem);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(934, 370);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBalanceAmount,
            this.colBalanceMoney,
            this.colBizDate,
            this.colCode,
            this.colInDRTotalAmount,
            this.colInDRTotalMoney,
            this.colInJCTotalAmount,
            this.colInJCTotalMoney,
            this.colInJGTotalAmount,
            this.colInJGTotalMoney,
            this.colInPYTotalAmount,
            this.colInPYTotalMoney,
            this.colInTZTotalAmount,
            this.colInTZTotalMoney,
            this.colInZCTotalAmount,
            this.colInZCTotalMoney,
            this.colMatCode,
            this.colMatId,
            this.colMatName,
            this.colMatQuality,
            this.colMatType,
            this.colMatUnits,
            this.colOutBFTotalAmount,
            this.colOutBFTotalMoney,
            this.colOutDCTotalAmount,
            this.colOutDCTotalMoney,
            this.colOutGCTotalAmount,
            this.colOutGCTotalMoney,
            this.colOutGLTotalAmount,
            this.colOutGLTotalMoney,
            this.colOutPKTotalAmount,
            this.colOutPKTotalMoney,
            this.colOutTZTotalAmount,
            this.colOutTZTotalMoney,
            this.colPreBalanceMoney,
            this.colPreTotalAmount,
            this.colPrjCode,
            this.colPrjId,
            this.colPrjName,
            this.colUnitCode,
            this.colUnitId,
            this.colUnitName,
            this.colStorageCode,
            this.colStorageName,
            this.colStorageId,
            this.colId,
            this.colIsChild});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // colBalanceAmount
            // 
            this.colBalanceAmount.Caption = "BalanceAmount";
            this.colBalanceAmount.FieldName = "BalanceAmount";
            this.colBalanceAmount.Name = "colBalanceAmount";
            this.colBalanceAmount.Visible = true;
            this.colBalanceAmount.VisibleIndex = 0;
            // 
            // colBalanceMoney
            // 
            this.colBalanceMoney.Caption = "BalanceMoney";
            this.colBalanceMoney.FieldName = "BalanceMoney";
            this.colBalanceMoney.Name = "colBalanceMoney";
            this.colBalanceMoney.Visible = true;
            this.colBalanceMoney.VisibleIndex = 1;
            // 
            // colBizDate
            // 
            this.colBizDate.Caption = "BizDate";
            this.colBizDate.FieldName = "BizDate";
            this.colBizDate.Name = "colBizDate";
            this.colBizDate.Visible = true;
            this.colBizDate.VisibleIndex = 2;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            // 
            // colInDRTotalAmount
            // 
            this.colInDRTotalAmount.Caption = "InDRTotalAmount";
            this.colInDRTotalAmount.FieldName = "InDRTotalAmount";
            this.colInDRTotalAmount.Name = "colInDRTotalAmount";
            this.colInDRTotalAmount.Visible = true;
            this.colInDRTotalAmount.VisibleIndex = 4;
            // 
            // colInDRTotalMoney
            // 
            this.colInDRTotalMoney.Caption = "InDRTotalMoney";
            this.colInDRTotalMoney.FieldName = "InDRTotalMoney";
            this.colInDRTotalMoney.Name = "colInDRTotalMoney";
            this.colInDRTotalMoney.Visible = true;
            this.colInDRTotalMoney.VisibleIndex = 5;
            // 
            // colInJCTotalAmount
            // 
            this.colInJCTotalAmount.Caption = "InJCTotalAmount";
            this.colInJCTotalAmount.FieldName = "InJCTotalAmount";
            this.colInJCTotalAmount.Name = "colInJCTotalAmount";
            this.colInJCTotalAmount.Visible = true;
            this.colInJCTotalAmount.VisibleIndex = 6;
            // 
            // colInJCTotalMoney
            // 
            this.colInJCTotalMoney.Caption = "InJCTotalMoney";
            this.colInJCTotalMoney.FieldName = "InJCTotalMoney";
            this.colInJCTotalMoney.Name = "colInJCTotalMoney";
            this.colInJCTotalMoney.Visible = true;
            this.colInJCTotalMoney.VisibleIndex = 7;
            // 
            // colInJGTotalAmount
            // 
            this.colInJGTotalAmount.Caption = "InJGTotalAmount";
            this.colInJGTotalAmount.FieldName = "InJGTotalAmount";
            this.colInJGTotalAmount.Name = "colInJGTotalAmount";
            this.colInJGTotalAmount.Visible = true;
            this.colInJGTotalAmount.VisibleIndex = 8;
            // 
            // colInJGTotalMoney
            // 
            this.colInJGTotalMoney.Caption = "InJGTotalMoney";
            this.colInJGTotalMoney.FieldName = "InJGTotalMoney";
            this.colInJGTotalMoney.Name = "colInJGTotalMoney";
            this.colInJGTotalMoney.Visible = true;
            this.colInJGTotalMoney.VisibleIndex = 9;
            // 
            // colInPYTotalAmount
            // 
            this.colInPYTotalAmount.Caption = "InPYTotalAmount";
            this.colInPYTotalAmount.FieldName = "InPYTotalAmount";
            this.colInPYTotalAmount.Name = "colInPYTotalAmount";
            this.colInPYTotalAmount.Visible = true;
            this.colInPYTotalAmount.VisibleIndex = 10;
            // 
            // colInPYTotalMoney
            // 
            this.colInPYTotalMoney.Caption = "InPYTotalMoney";
            this.colInPYTotalMoney.FieldName = "InPYTotalMoney";
            this.colInPYTotalMoney.Name = "colInPYTotalMoney";
            this.colInPYTotalMoney.Visible = true;
            this.colInPYTotalMoney.VisibleIndex = 11;
            // 
            // colInTZTotalAmount
            // 
            this.colInTZTotalAmount.Caption = "InTZTotalAmount";
            this.colInTZTotalAmount.FieldName = "InTZTotalAmount";
            this.colInTZTotalAmount.Name = "colInTZTotalAmount";
            this.colInTZTotalAmount.Visible = true;
            this.colInTZTotalAmount.VisibleIndex = 12;
            // 
            // colInTZTotalMoney
            // 
            this.colInTZTotalMoney.Caption = "InTZTotalMoney";
            this.colInTZTotalMoney.FieldName = "InTZTotalMoney";
            this.colInTZTotalMoney.Name = "colInTZTotalMoney";
            this.colInTZTotalMoney.Visible = true;
            this.colInTZTotalMoney.VisibleIndex = 13;
            // 
            // colInZCTotalAmount
            // 
            this.colInZCTotalAmount.Caption = "InZCTotalAmount";
            this.colInZCTotalAmount.FieldName = "InZCTotalAmount";
            this.colInZCTotalAmount.Name = "colInZCTotalAmount";
            this.colInZCTotalAmount.Visible = true;
            this.colInZCTotalAmount.VisibleIndex = 14;
            // 
            // colInZCTotalMoney
            // 
            this.colInZCTotalMoney.Caption = "InZCTotalMoney";
            this.colInZCTotalMoney.FieldName = "InZCTotalMoney";
            this.colInZCTotalMoney.Name = "colInZCTotalMoney";
            this.colInZCTotalMoney.Visible = true;
            this.colInZCTotalMoney.VisibleIndex = 15;
            // 
            // colMatCode
            // 
            this.colMatCode.Caption = "MatCode";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.Visible = true;
            this.colMatCode.VisibleIndex = 16;
            // 
            // colMatId
            // 
            this.colMatId.Caption = "MatId";
            this.colMatId.FieldName = "MatId";
            this.colMatId.Name = "colMatId";
            this.colMatId.Visible = true;
            this.colMatId.VisibleIndex = 17;
            // 
            // colMatName
            // 
            this.colMatName.Caption = "MatName";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            this.colMatName.Visible = true;
            this.colMatName.VisibleIndex = 18;
            // 
            // colMatQuality
            // 
            this.colMatQuality.Caption = "MatQuality";
            this.colMatQuality.FieldName = "MatQuality";
            this.colMatQuality.Name = "colMatQuality";
            this.colMatQuality.Visible = true;
            this.colMatQuality.VisibleIndex = 19;
            // 
            // colMatType
            // 
            this.colMatType.Caption = "MatType";
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.Visible = true;
            this.colMatType.VisibleIndex = 20;
            // 
            // colMatUnits
            // 
            this.colMatUnits.Caption = "MatUnits";
            this.colMatUnits.FieldName = "MatUnits";
            this.colMatUnits.Name = "colMatUnits";
            this.colMatUnits.Visible = true;
            this.colMatUnits.VisibleIndex = 21;
            // 
            // colOutBFTotalAmount
            // 
            this.colOutBFTotalAmount.Caption = "OutBFTotalAmount";
            this.colOutBFTotalAmount.FieldName = "OutBFTotalAmount";
            this.colOutBFTotalAmount.Name = "colOutBFTotalAmount";
            this.colOutBFTotalAmount.Visible = true;
            this.colOutBFTotalAmount.VisibleIndex = 22;
            // 
            // colOutBFTotalMoney
            // 
            this.colOutBFTotalMoney.Caption = "OutBFTotalMoney";
            this.colOutBFTotalMoney.FieldName = "OutBFTotalMoney";
            this.colOutBFTotalMoney.Name = "colOutBFTotalMoney";
            this.colOutBFTotalMoney.Visible = true;
            this.colOutBFTotalMoney.VisibleIndex = 23;
            // 
            // colOutDCTotalAmount
            // 
            this.colOutDCTotalAmount.Caption = "OutDCTotalAmount";
            this.colOutDCTotalAmount.FieldName = "OutDCTotalAmount";
            this.colOutDCTotalAmount.Name = "colOutDCTotalAmount";
            this.colOutDCTotalAmount.Visible = true;
            this.colOutDCTotalAmount.VisibleIndex = 24;
            // 
            // colOutDCTotalMoney
            // 
            this.colOutDCTotalMoney.Caption = "OutDCTotalMoney";
            this.colOutDCTotalMoney.FieldName = "OutDCTotalMoney";
            this.colOutDCTotalMoney.Name = "colOutDCTotalMoney";
            this.colOutDCTotalMoney.Visible = true;
            this.colOutDCTotalMoney.VisibleIndex = 25;
            // 
            // colOutGCTotalAmount
            // 
            this.colOutGCTotalAmount.Caption = "OutGCTotalAmount";
            this.colOutGCTotalAmount.FieldName = "OutGCTotalAmount";
            this.colOutGCTotalAmount.Name = "colOutGCTotalAmount";
            this.colOutGCTotalAmount.Visible = true;
            this.colOutGCTotalAmount.VisibleIndex = 26;
            // 
            // colOutGCTotalMoney
            // 
            this.colOutGCTotalMoney.Caption = "OutGCTotalMoney";
            this.colOutGCTotalMoney.FieldName = "OutGCTotalMoney";
            this.colOutGCTotalMoney.Name = "colOutGCTotalMoney";
            this.colOutGCTotalMoney.Visible = true;
            this.colOutGCTotalMoney.VisibleIndex = 27;
            // 
            // colOutGLTotalAmount
            // 
            this.colOutGLTotalAmount.Caption = "OutGLTotalAmount";
            this.colOutGLTotalAmount.FieldName = "OutGLTotalAmount";
            this.colOutGLTotalAmount.Name = "colOutGLTotalAmount";
            this.colOutGLTotalAmount.Visible = true;
            this.colOutGLTotalAmount.VisibleIndex = 28;
            // 
            // colOutGLTotalMoney
            // 
            this.colOutGLTotalMoney.Caption = "OutGLTotalMoney";
            this.colOutGLTotalMoney.FieldName = "OutGLTotalMoney";
            this.colOutGLTotalMoney.Name = "colOutGLTotalMoney";
            this.colOutGLTotalMoney.Visible = true;
            this.colOutGLTotalMoney.VisibleIndex = 29;
            // 
            // colOutPKTotalAmount
            // 
            this.colOutPKTotalAmount.Caption = "OutPKTotalAmount";
            this.colOutPKTotalAmount.FieldName = "OutPKTotalAmount";
            this.colOutPKTotalAmount.Name = "colOutPKTotalAmount";
            this.colOutPKTotalAmount.Visible = true;
            this.colOutPKTotalAmount.VisibleIndex = 30;
            // 
            // colOutPKTotalMoney
            // 
            this.colOutPKTotalMoney.Caption = "OutPKTotalMoney";
            this.colOutPKTotalMoney.FieldName = "OutPKTotalMoney";
            this.colOutPKTotalMoney.Name = "colOutPKTotalMoney";
            this.colOutPKTotalMoney.Visible = true;
            this.colOutPKTotalMoney.VisibleIndex = 31;
            // 
            // colOutTZTotalAmount
            // 
            this.colOutTZTotalAmount.Caption = "OutTZTotalAmount";
            this.colOutTZTotalAmount.FieldName = "OutTZTotalAmount";
            this.colOutTZTotalAmount.Name = "colOutTZTotalAmount";
            this.colOutTZTotalAmount.Visible = true;
            this.colOutTZTotalAmount.VisibleIndex = 32;
            // 
            // colOutTZTotalMoney
            // 
            this.colOutTZTotalMoney.Caption = "OutTZTotalMoney";
            this.colOutTZTotalMoney.FieldName = "OutTZTotalMoney";
            this.colOutTZTotalMoney.Name = "colOutTZTotalMoney";
            this.colOutTZTotalMoney.Visible = true;
            this.colOutTZTotalMoney.VisibleIndex = 33;
            // 
            // colPreBalanceMoney
            // 
            this.colPreBalanceMoney.Caption = "PreBalanceMoney";
            this.colPreBalanceMoney.FieldName = "PreBalanceMoney";
            this.colPreBalanceMoney.Name = "colPreBalanceMoney";
            this.colPreBalanceMoney.Visible = true;
            this.colPreBalanceMoney.VisibleIndex = 34;
            // 
            // colPreTotalAmount
            // 
            this.colPreTotalAmount.Caption = "PreTotalAmount";
            this.colPreTotalAmount.FieldName = "PreTotalAmount";
            this.colPreTotalAmount.Name = "colPreTotalAmount";
            this.colPreTotalAmount.Visible = true;
            this.colPreTotalAmount.VisibleIndex = 35;
            // 
            // colPrjCode
            // 
            this.colPrjCode.Caption = "PrjCode";
            this.colPrjCode.FieldName = "PrjCode";
            this.colPrjCode.Name = "colPrjCode";
            this.colPrjCode.Visible = true;
            this.colPrjCode.VisibleIndex = 36;
            // 
            // colPrjId
            // 
            this.colPrjId.Caption = "PrjId";
            this.colPrjId.FieldName = "PrjId";
            this.colPrjId.Name = "colPrjId";
            this.colPrjId.Visible = true;
            this.colPrjId.VisibleIndex = 37;
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "PrjName";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.Visible = true;
            this.colPrjName.VisibleIndex = 38;
            // 
            // colUnitCode
            // 
            this.colUnitCode.Caption = "UnitCode";
            this.colUnitCode.FieldName = "UnitCode";
            this.colUnitCode.Name = "colUnitCode";
            this.colUnitCode.Visible = true;
            this.colUnitCode.VisibleIndex = 39;
            // 
            // colUnitId
            // 
            this.colUnitId.Caption = "UnitId";
            this.colUnitId.FieldName = "UnitId";
            this.colUnitId.Name = "colUnitId";
            this.colUnitId.Visible = true;
            this.colUnitId.VisibleIndex = 40;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "UnitName";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 41;
            // 
            // colStorageCode
            // 
            this.colStorageCode.Caption = "StorageCode";
            this.colStorageCode.FieldName = "StorageCode";
            this.colStorageCode.Name = "colStorageCode";
            this.colStorageCode.Visible = true;
            this.colStorageCode.VisibleIndex = 42;
            // 
            // colStorageName
            // 
            this.colStorageName.Caption = "StorageName";
            this.colStorageName.FieldName = "StorageName";
            this.colStorageName.Name = "colStorageName";
            this.colStorageName.Visible = true;
            this.colStorageName.VisibleIndex = 43;
            // 
            // colStorageId
            // 
            this.colStorageId.Caption = "StorageId";
            this.colStorageId.FieldName = "StorageId";
            this.colStorageId.Name = "colStorageId";
            this.colStorageId.Visible = true;
            this.colStorageId.VisibleIndex = 44;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 45;
            // 
            // colIsChild
            // 
            this.colIsChild.Caption = "IsChild";
            this.colIsChild.FieldName = "IsChild";
            this.colIsChild.Name = "colIsChild";
            this.colIsChild.Visible = true;
            this.colIsChild.VisibleIndex = 46;
            // 
            // MorePrjMatInDetailQueryCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "MorePrjMatInDetailQueryCtrl";
            this.Size = new System.Drawing.Size(934, 410);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Passed to the BindingSource constructor, so disposing this container also disposes
        /// bindingSource1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Parameterless constructor used by the designer; it does not set BizObject or configure
        /// the grid.
        /// </summary>
        public MorePrjMatInDetailQueryCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BizObject is shared with the period selector, so both work on the same query object.
        /// </summary>
        public MorePrjMatInDetailQueryCtrl(object bizObject)
            : this()
        {
            BizObject = bizObject;
            periodSelectCtrl1.BizObject = bizObject;
            // The view is laid out from MatTotalQueryByClassItem, while the binding source was
            // typed as MatMonthBalanceDetailQueryItem in the designer; the columns shown come from
            // this call.
            DevGridAppUtil.InitGridView(gridView1,typeof(MatTotalQueryByClassItem));
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                // Every column is read-only because this is a query screen.
                column.OptionsColumn.AllowEdit = false;
                // Only columns whose field name is exactly Amount or Money get the "{0:n}" format,
                // for example 1234.5 shows as 1,234.50.
                if (column.FieldName == "Amount" || column.FieldName == "Money")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:n}";
                }
                
            }

        }
        /// <summary>
        /// Example: for the keyword O'Neil the expression becomes MatCode Like '%O''Neil%' Or
        /// MatName Like '%O''Neil%' Or MatType Like '%O''Neil%', so a row named "O'Neil pipe" stays
        /// visible. The method is virtual, so a subclass can search other fields.
        /// </summary>
        public virtual void SetFilter(String filter)
        {

            // Clearing first means the new expression replaces the previous keyword filter.
            gridView1.ActiveFilterString = "";
            // Single quotes are doubled so a keyword containing ' stays inside the filter literal;
            // a null keyword becomes an empty pattern, which matches every row.
            string escaped = filter == null ? "" : filter.Replace("'", "''");
            // The keyword is matched as a substring against material code, name and type; a row
            // passes if any one of the three contains it.
            gridView1.ActiveFilterString = " MatCode Like '%" + escaped + "%' Or  MatName Like '%" + escaped + "%' Or  MatType Like '%" + escaped + "%'";


        }
        #region IExport 成员

        /// <summary>
        /// Passes gridView1 and an XLS export provider for the chosen path to PubUtil.ExportTo.
        /// </summary>
        public virtual bool Export()
        {

            String exportPath = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path is treated as a cancelled dialog, and nothing is written. Export still
            // returns true either way.
            if (exportPath != "")
                PubUtil.ExportTo(this.gridView1, new DevExpress.XtraExport.ExportXlsProvider(exportPath));
            return true;
        }

        #endregion

        /// <summary>
        /// Runs on every edit, so the grid is re-filtered as each character is typed.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // An empty keyword removes the filter entirely instead of applying an empty pattern.
            if (textEdit1.Text != string.Empty)
                this.SetFilter(textEdit1.Text);
            else
               gridView1.ActiveFilter.Clear() ;
        }

        /// <summary>
        /// BizObject must be a MatTotalQueryByClassQueryList and must also implement IExecute;
        /// otherwise the as-casts yield null and the first use throws. Filter and PrjList are set
        /// before Execute is called, so the query runs with the current class and project choice.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            (BizObject as MatTotalQueryByClassQueryList).Filter = MatId;
            // The parent form must be a MatMultiSelectPrjQueryForm, otherwise this cast yields
            // null and reading IdList throws. A null project list is replaced by an empty one
            // before it reaches the query.
            ArrayList idList = ((ParentForm as MatMultiSelectPrjQueryForm).IdList);
            if(idList==null)
                idList = new ArrayList();
            (BizObject as MatTotalQueryByClassQueryList).PrjList=idList;
            // The grid is rebound only when Execute reports success, so a failed query leaves the
            // previous results on screen.
            if ((BizObject as IExecute).Execute())
                this.Rebind();
        }

        /// <summary>
        /// Overrides BaseQueryCtrl.Rebind and is called by both OK handlers after a successful
        /// Execute.
        /// </summary>
        public override void Rebind()
        {
            // The result list is read by reflection, so BizObject must expose a public property
            // named ResultList; if it has none, GetProperty returns null and this line throws.
            this.bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        /// <summary>
        /// Unlike btnOk_Click, this handler passes a null IdList to PrjList as it is instead of
        /// replacing it with an empty list.
        /// </summary>
        private void btnOk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            (BizObject as MatTotalQueryByClassQueryList).Filter = MatId;
            (BizObject as MatTotalQueryByClassQueryList).PrjList = ((ParentForm as MatMultiSelectPrjQueryForm).IdList);
            // KeyValue 13 is Enter. The filter and project list are assigned on every key press,
            // but the query runs only on Enter.
            if (e.KeyValue == 13)
            {
                if ((BizObject as IExecute).Execute())
                    this.Rebind();
            }
        }

        private void btnExport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter on the focused export button exports the same way a click does.
            if (e.KeyValue == 13)
            {
                Export();
            }
        }
        /// <summary>
        /// Holds the Id of the material class picked in buttonEdit1; an empty string is passed as
        /// the filter when no class has been chosen.
        /// </summary>
        private string matId = "";
        /// <summary>
        /// Both OK handlers read this as the query's Filter. Setting it from outside does not
        /// change the code shown in buttonEdit1.
        /// </summary>
        public string MatId
        {
            get { return matId; }
            set { matId = value; }
        }


        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The class tree is fetched with an empty argument each time the button is pressed,
            // and the dialog floats next to the editor that raised the event.
            FloatForm ff = new FloatForm(sender as System.Windows.Forms.Control, new TreeSelectDlg<MatClassInfos, MatClassInfo>(MatClassInfosManager.Fetch("")));
            // When ff.Execute() returns false, buttonEdit1, its tooltip and MatId keep their
            // previous values.
            if (ff.Execute())
            {
                // The editor shows the class code, the tooltip shows its name, and only the Id is
                // kept for the query.
                buttonEdit1.Text = (ff.GridView as TreeSelectDlg<MatClassInfos, MatClassInfo>).Current.Code;
                // The Id is stored through the MatId property and is read on the next OK, not
                // straight away.
                MatId = (ff.GridView as TreeSelectDlg<MatClassInfos, MatClassInfo>).Current.Id;
                buttonEdit1.ToolTip = (ff.GridView as TreeSelectDlg<MatClassInfos, MatClassInfo>).Current.Name;
                buttonEdit1.ShowToolTips = true;
            }
        }

         //显示0为空白
        private void bandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // This applies to every column of any view it is attached to. A cell holding 0.00m is
            // blanked as well, because it compares equal to 0. A boxed int 0 fails the decimal
            // unboxing and is drawn as 0.
            try
            {
                // The unboxing cast throws for non-decimal or null cell values; the empty catch
                // lets those cells draw normally, so only decimal zeros are blanked.
                if ((decimal)e.CellValue == 0)
                {
                    // Drawing an empty string and setting Handled suppresses the default painting
                    // of the zero.
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }
   

      


    }
}
