/*
 * Runs a material ledger detail query for the chosen period and material class and shows the
 * result in a banded grid. The biz object passed to the constructor is shared with the period
 * selector. Pressing OK writes the class code from the button edit into its Filter and calls
 * Execute. On success, Rebind copies its ResultList into the binding source. The filter text box
 * only sets the grid's ActiveFilterString, so it narrows loaded rows without querying again.
 * Double-clicking or following a document link opens the focused row's source form, and Export
 * saves the grid to an .xls file.
 */
namespace Jalvovia.MatManageForm
{
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.BizSelect.BaseInfo;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz.Query;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Ledger detail query screen: period and material class select rows, a text box filters them
    /// locally, and the banded grid groups them with sums.
    /// </summary>
    [ToolboxItem(false)]
    public class MatWasteBookDetailQueryCtrl : BaseQueryCtrl, IExport
    {
        /// <summary>
        /// Holds the material class code chosen in the tree dialog; on OK its text becomes the
        /// query Filter.
        /// </summary>
        private ButtonEdit buttonEdit1;
        /// <summary>
        /// Typed to MatWastebookDetailQueryItem so the grid columns can be set up in the designer;
        /// Rebind replaces its data source with the query's ResultList.
        /// </summary>
        private BindingSource bindingSource1;
        private SimpleButton btnExport;
        private SimpleButton btnOk;
        private IContainer components = null;
        private BandedGridColumn colBalanceAmount;
        private BandedGridColumn colBalanceMoney;
        private BandedGridColumn colBizDate;
        private BandedGridColumn colBorrowAmount;
        private BandedGridColumn colBorrowMoney;
        private BandedGridColumn colBorrowPrice;
        private BandedGridColumn colCode;
        /// <summary>
        /// Bound to Id but never made visible in the grid.
        /// </summary>
        private BandedGridColumn colId;
        private BandedGridColumn colMatCode;
        private BandedGridColumn colMatName;
        private BandedGridColumn colMatType;
        private BandedGridColumn colMatUnits;
        private BandedGridColumn colPayAmount;
        private BandedGridColumn colPayMoney;
        private BandedGridColumn colPayPrice;
        private BandedGridColumn colStorageName;
        private BandedGridView bandedGridView1;
        private GridControl gridControl1;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private LabelControl labelControl1;
        private PanelControl panelControl1;
        private PeriodSelectCtrl periodSelectCtrl1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        /// <summary>
        /// Text here narrows the rows already in the grid and is never sent to the query.
        /// </summary>
        private TextEdit Edit_Filter;
        private BandedGridColumn bandedGridColumn1;

        public MatWasteBookDetailQueryCtrl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The hyperlink click is wired only in this constructor; the parameterless one leaves
        /// document links inert. The period selector shares the same biz object.
        /// </summary>
        public MatWasteBookDetailQueryCtrl(object bizObject)
        {
            this.InitializeComponent();
            this.repositoryItemHyperLinkEdit1.Click += this.HyperLinkEdit1_Click;
            base.BizObject = bizObject;
            this.periodSelectCtrl1.BizObject = bizObject;
        }

        private void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Numeric cells holding zero are drawn blank so only real movements show. Cells
                // whose value is not a decimal fail this cast, land in the empty catch and are
                // drawn normally.
                if ((decimal) e.CellValue == 0M)
                {
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                    // Marking the event handled keeps the grid from drawing the zero over the
                    // blank string.
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        private void btnExport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the button acts like clicking it.
            if (e.KeyValue == 13)
            {
                this.Export();
            }
        }

        /// <summary>
        /// Needs BizObject to be a MatWasteBookDetailQueryBiz that also implements IExecute; with
        /// any other object the as cast gives null and the member access throws.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            (base.BizObject as MatWasteBookDetailQueryBiz).Filter = this.buttonEdit1.Text;
            // The grid is rebound only when the query reports success, so a failed run keeps the
            // previous rows.
            if ((base.BizObject as IExecute).Execute())
            {
                this.Rebind();
            }
        }

        private void btnOk_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter repeats the OK click's steps: copy the class code into Filter, execute, and
            // rebind only on success.
            if (e.KeyValue == 13)
            {
                (base.BizObject as MatWasteBookDetailQueryBiz).Filter = this.buttonEdit1.Text;
                if ((base.BizObject as IExecute).Execute())
                {
                    this.Rebind();
                }
            }
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            TreeSelectDlg<MatClassInfos, MatClassInfo> dlg = new TreeSelectDlg<MatClassInfos, MatClassInfo>(MatClassInfosManager.Fetch(""));
            FloatForm form = new FloatForm(sender as Control, dlg);
            // Text and tooltip change only when the float form's Execute returns true; otherwise
            // the earlier code stays in the box.
            if (form.Execute())
            {
                // The chosen node is read back from the form's GridView, cast to the dialog type.
                dlg = form.GridView as TreeSelectDlg<MatClassInfos, MatClassInfo>;
                // The class code is what the query filters on; the name is shown only as a
                // tooltip.
                this.buttonEdit1.Text = dlg.Current.Code;
                this.buttonEdit1.ToolTip = dlg.Current.Name;
                this.buttonEdit1.ShowToolTips = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases bindingSource1, which was created inside it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            this.ShowDetailForm();
        }

        private void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            this.ShowDetailForm();
        }

        /// <summary>
        /// Besides layout, this wires every event handler in the class except the hyperlink click.
        /// It sets group and footer sums for borrow and pay amount and money, plus a count of
        /// material names. The balance columns get no summary.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new PanelControl();
            this.buttonEdit1 = new ButtonEdit();
            this.btnExport = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.Edit_Filter = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.periodSelectCtrl1 = new PeriodSelectCtrl();
            this.gridControl1 = new GridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.bandedGridView1 = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.colId = new BandedGridColumn();
            this.colBizDate = new BandedGridColumn();
            this.colMatCode = new BandedGridColumn();
            this.colMatName = new BandedGridColumn();
            this.gridBand5 = new GridBand();
            this.colMatType = new BandedGridColumn();
            this.colMatUnits = new BandedGridColumn();
            this.colCode = new BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            this.colStorageName = new BandedGridColumn();
            this.gridBand2 = new GridBand();
            this.colBorrowAmount = new BandedGridColumn();
            this.colBorrowPrice = new BandedGridColumn();
            this.colBorrowMoney = new BandedGridColumn();
            this.gridBand3 = new GridBand();
            this.colPayAmount = new BandedGridColumn();
            this.colPayPrice = new BandedGridColumn();
            this.colPayMoney = new BandedGridColumn();
            this.gridBand4 = new GridBand();
            this.colBalanceAmount = new BandedGridColumn();
            this.colBalanceMoney = new BandedGridColumn();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.buttonEdit1.Properties.BeginInit();
            this.Edit_Filter.Properties.BeginInit();
            this.gridControl1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.bandedGridView1.BeginInit();
            this.repositoryItemHyperLinkEdit1.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.buttonEdit1);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.Edit_Filter);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.periodSelectCtrl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x356, 0x2b);
            this.panelControl1.TabIndex = 0;
            this.buttonEdit1.Location = new System.Drawing.Point(0x132, 13);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.buttonEdit1.Size = new System.Drawing.Size(0x95, 0x15);
            this.buttonEdit1.TabIndex = 5;
            this.buttonEdit1.ButtonClick += new ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.btnExport.Image = Jalvovia.MatManageForm.Properties.Resources.simpleButton1_Image;
            this.btnExport.Location = new System.Drawing.Point(0x2f6, 11);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.KeyDown += new KeyEventHandler(this.btnExport_KeyDown);
            this.btnOk.Image = Jalvovia.MatManageForm.Properties.Resources.btOk_Image;
            this.btnOk.Location = new System.Drawing.Point(0x2a7, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnOk.KeyDown += new KeyEventHandler(this.btnOk_KeyDown);
            this.Edit_Filter.Location = new System.Drawing.Point(0x203, 13);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(0x9c, 0x15);
            this.Edit_Filter.TabIndex = 2;
            this.Edit_Filter.EditValueChanged += new EventHandler(this.textEdit1_EditValueChanged);
            this.labelControl1.Location = new System.Drawing.Point(0x1cd, 0x10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x30, 0x0e);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "模糊检索";
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(5, 9);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(0x129, 0x1d);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(0x129, 0x1d);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.Size = new System.Drawing.Size(0x129, 0x1d);
            this.periodSelectCtrl1.TabIndex = 0;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0x2b);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemHyperLinkEdit1 });
            this.gridControl1.Size = new System.Drawing.Size(0x356, 0x1c5);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.bandedGridView1 });
            this.gridControl1.DoubleClick += new EventHandler(this.gridControl1_DoubleClick);
            this.bindingSource1.DataSource = typeof(MatWastebookDetailQueryItem);
            this.bandedGridView1.Bands.AddRange(new GridBand[] { this.gridBand1, this.gridBand5, this.gridBand2, this.gridBand3, this.gridBand4 });
            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] { this.colBizDate, this.colStorageName, this.colMatCode, this.colMatName, this.colMatType, this.colMatUnits, this.bandedGridColumn1, this.colCode, this.colBorrowAmount, this.colBorrowPrice, this.colBorrowMoney, this.colPayAmount, this.colPayPrice, this.colPayMoney, this.colBalanceAmount, this.colBalanceMoney, this.colId });
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.bandedGridView1.GroupPanelText = " 把需要分组的列拖到此处可进行分组";
            this.bandedGridView1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(SummaryItemType.Sum, "BorrowAmount", this.colBorrowAmount, ""), new GridGroupSummaryItem(SummaryItemType.Sum, "BorrowMoney", this.colBorrowMoney, ""), new GridGroupSummaryItem(SummaryItemType.Sum, "PayAmount", this.colPayAmount, ""), new GridGroupSummaryItem(SummaryItemType.Sum, "PayMoney", this.colPayMoney, ""), new GridGroupSummaryItem(SummaryItemType.Count, "MatName", this.colMatName, "") });
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
            this.gridBand1.Columns.Add(this.colId);
            this.gridBand1.Columns.Add(this.colBizDate);
            this.gridBand1.Columns.Add(this.colMatCode);
            this.gridBand1.Columns.Add(this.colMatName);
            this.gridBand1.Fixed = FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 0xf6;
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colBizDate.Caption = "日期";
            this.colBizDate.FieldName = "BizDate";
            this.colBizDate.Name = "colBizDate";
            this.colBizDate.OptionsColumn.AllowEdit = false;
            this.colBizDate.Visible = true;
            this.colBizDate.Width = 80;
            this.colMatCode.Caption = "材料编码";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.Visible = true;
            this.colMatCode.Width = 0x56;
            this.colMatName.Caption = "材料名称";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            this.colMatName.SummaryItem.DisplayFormat = "合计 {0:g} 条";
            this.colMatName.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colMatName.Visible = true;
            this.colMatName.Width = 80;
            this.gridBand5.Columns.Add(this.colMatType);
            this.gridBand5.Columns.Add(this.colMatUnits);
            this.gridBand5.Columns.Add(this.bandedGridColumn1);
            this.gridBand5.Columns.Add(this.colCode);
            this.gridBand5.Columns.Add(this.colStorageName);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 0x1f2;
            this.colMatType.Caption = "规格型号";
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.OptionsColumn.AllowEdit = false;
            this.colMatType.Visible = true;
            this.colMatType.Width = 0x65;
            this.colMatUnits.Caption = "单位";
            this.colMatUnits.FieldName = "MatUnits";
            this.colMatUnits.Name = "colMatUnits";
            this.colMatUnits.OptionsColumn.AllowEdit = false;
            this.colMatUnits.Visible = true;
            this.colMatUnits.Width = 0x65;
            this.colCode.Caption = "表单编号";
            this.colCode.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.Width = 0x76;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.colStorageName.Caption = "仓库";
            this.colStorageName.FieldName = "StorageName";
            this.colStorageName.Name = "colStorageName";
            this.colStorageName.OptionsColumn.AllowEdit = false;
            this.colStorageName.Visible = true;
            this.colStorageName.Width = 80;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.gridBand2.Caption = "借";
            this.gridBand2.Columns.Add(this.colBorrowAmount);
            this.gridBand2.Columns.Add(this.colBorrowPrice);
            this.gridBand2.Columns.Add(this.colBorrowMoney);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 240;
            this.colBorrowAmount.Caption = "数量";
            this.colBorrowAmount.DisplayFormat.FormatString = "{0:n}";
            this.colBorrowAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBorrowAmount.FieldName = "BorrowAmount";
            this.colBorrowAmount.GroupFormat.FormatType = FormatType.Numeric;
            this.colBorrowAmount.Name = "colBorrowAmount";
            this.colBorrowAmount.OptionsColumn.AllowEdit = false;
            this.colBorrowAmount.SummaryItem.DisplayFormat = "{0:n}";
            this.colBorrowAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colBorrowAmount.Visible = true;
            this.colBorrowAmount.Width = 0x4d;
            this.colBorrowPrice.Caption = "单价";
            this.colBorrowPrice.DisplayFormat.FormatString = "{0:n}";
            this.colBorrowPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBorrowPrice.FieldName = "BorrowPrice";
            this.colBorrowPrice.Name = "colBorrowPrice";
            this.colBorrowPrice.OptionsColumn.AllowEdit = false;
            this.colBorrowPrice.Visible = true;
            this.colBorrowPrice.Width = 0x4d;
            this.colBorrowMoney.Caption = "金额";
            this.colBorrowMoney.DisplayFormat.FormatString = "{0:n}";
            this.colBorrowMoney.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBorrowMoney.FieldName = "BorrowMoney";
            this.colBorrowMoney.GroupFormat.FormatType = FormatType.Numeric;
            this.colBorrowMoney.Name = "colBorrowMoney";
            this.colBorrowMoney.OptionsColumn.AllowEdit = false;
            this.colBorrowMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colBorrowMoney.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colBorrowMoney.Visible = true;
            this.colBorrowMoney.Width = 0x56;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.gridBand3.Caption = "贷";
            this.gridBand3.Columns.Add(this.colPayAmount);
            this.gridBand3.Columns.Add(this.colPayPrice);
            this.gridBand3.Columns.Add(this.colPayMoney);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 240;
            this.colPayAmount.Caption = "数量";
            this.colPayAmount.DisplayFormat.FormatString = "{0:n}";
            this.colPayAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPayAmount.FieldName = "PayAmount";
            this.colPayAmount.GroupFormat.FormatType = FormatType.Numeric;
            this.colPayAmount.Name = "colPayAmount";
            this.colPayAmount.OptionsColumn.AllowEdit = false;
            this.colPayAmount.SummaryItem.DisplayFormat = "{0:n}";
            this.colPayAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colPayAmount.Visible = true;
            this.colPayAmount.Width = 0x4d;
            this.colPayPrice.Caption = "单价";
            this.colPayPrice.DisplayFormat.FormatString = "{0:n}";
            this.colPayPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPayPrice.FieldName = "PayPrice";
            this.colPayPrice.Name = "colPayPrice";
            this.colPayPrice.OptionsColumn.AllowEdit = false;
            this.colPayPrice.Visible = true;
            this.colPayPrice.Width = 0x4d;
            this.colPayMoney.Caption = "金额";
            this.colPayMoney.DisplayFormat.FormatString = "{0:n}";
            this.colPayMoney.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPayMoney.FieldName = "PayMoney";
            this.colPayMoney.GroupFormat.FormatType = FormatType.Numeric;
            this.colPayMoney.Name = "colPayMoney";
            this.colPayMoney.OptionsColumn.AllowEdit = false;
            this.colPayMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colPayMoney.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colPayMoney.Visible = true;
            this.colPayMoney.Width = 0x56;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.gridBand4.Caption = "结存";
            this.gridBand4.Columns.Add(this.colBalanceAmount);
            this.gridBand4.Columns.Add(this.colBalanceMoney);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 160;
            this.colBalanceAmount.Caption = "数量";
            this.colBalanceAmount.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBalanceAmount.FieldName = "BalanceAmount";
            this.colBalanceAmount.Name = "colBalanceAmount";
            this.colBalanceAmount.OptionsColumn.AllowEdit = false;
            this.colBalanceAmount.Visible = true;
            this.colBalanceAmount.Width = 0x4f;
            this.colBalanceMoney.Caption = "金额";
            this.colBalanceMoney.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBalanceMoney.FieldName = "BalanceMoney";
            this.colBalanceMoney.Name = "colBalanceMoney";
            this.colBalanceMoney.OptionsColumn.AllowEdit = false;
            this.colBalanceMoney.Visible = true;
            this.colBalanceMoney.Width = 0x51;
            this.bandedGridColumn1.Caption = "材质";
            this.bandedGridColumn1.FieldName = "MatQuality";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 0x62;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.panelControl1);
            base.Name = "MatWasteBookDetailQueryCtrl";
            base.Size = new System.Drawing.Size(0x356, 0x1f0);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.buttonEdit1.Properties.EndInit();
            this.Edit_Filter.Properties.EndInit();
            this.gridControl1.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.bandedGridView1.EndInit();
            this.repositoryItemHyperLinkEdit1.EndInit();
            base.ResumeLayout(false);
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // An empty box clears the grid filter so all loaded rows show again; any other text
            // goes through SetFilter.
            if (this.Edit_Filter.Text != string.Empty)
            {
                this.SetFilter(this.Edit_Filter.Text);
            }
            else
            {
                this.bandedGridView1.ActiveFilterString = "";
            }
        }

        public virtual bool Export()
        {
            string path = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // Nothing is written when the dialog returns an empty path; the method returns true
            // either way.
            if (path != "")
            {
                PubUtil.ExportTo(this.bandedGridView1, new ExportXlsProvider(path));
            }
            return true;
        }

        public override void Rebind()
        {
            this.InitForm();
            // Reads "ResultList" by reflection, so any biz object bound here must expose a public
            // property of that name or this line throws.
            this.bindingSource1.DataSource = base.BizObject.GetType().GetProperty("ResultList").GetValue(base.BizObject, null);
        }

        /// <summary>
        /// Works only on rows already loaded; no query runs. For example, typing O'Brien gives the
        /// pattern '%O''Brien%', tested against all three fields joined with Or.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            // Single quotes are doubled so typed text stays inside the criteria literal; a null
            // filter becomes an empty pattern.
            string escaped = (filter ?? string.Empty).Replace("'", "''");
            // Clearing first makes the view apply the new criteria even when the string is
            // unchanged.
            this.bandedGridView1.ActiveFilterString = "";
            // Matches the text anywhere in the material name, warehouse or document code, e.g.
            // "ab" becomes '%ab%'.
            this.bandedGridView1.ActiveFilterString = " MatName Like '%" + escaped + "%' Or  StorageName Like '%" + escaped + "%' Or  Code Like '%" + escaped + "%'";
        }

        /// <summary>
        /// Both a grid double-click and a document link click land here and act on the focused row,
        /// whatever part of the grid was clicked.
        /// </summary>
        protected virtual void ShowDetailForm()
        {
            // With no focused row, such as an empty grid, nothing opens.
            if (this.bandedGridView1.GetFocusedRow() != null)
            {
                try
                {
                    // Rows must implement IId; the Id opens the matching source document.
                    FlowFormUtil.ShowInstanceForm((this.bandedGridView1.GetFocusedRow() as IId).Id);
                }
                catch (Exception exception)
                {
                    // Any failure, including a null from a row that lacks IId, is rethrown as a
                    // plain Exception carrying only the message, so the original exception type
                    // and stack trace are not kept.
                    throw new Exception(exception.Message.ToString());
                }
            }
        }
    }
}
