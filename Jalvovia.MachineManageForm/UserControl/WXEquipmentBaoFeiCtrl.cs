/*
 * A WinForms user control for editing one bill that lists assets taken out of use: bill number,
 * application date and department on the top panel, a grid of item rows in the middle, and reason,
 * memo, applicant, preparer and preparation date on the bottom panel. Every editor binds through
 * bindingSource1, and Rebind points that source at the current BizObject; the grid shows its
 * SubList. The grid's context menu adds rows picked from a register dialog limited to the current
 * project, or deletes the focused row. ApplyEdit must run before the object is saved so that
 * pending grid and field edits reach it.
 */
#region
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using Jalvovia.BaseForm;
using Jalvovia.MachineManageForm.Dlg;

#endregion

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    ///   报废清单
    /// </summary>
    public class WXEquipmentBaoFeiCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Owns bindingSource1 and contextMenuStrip1, which are created with it as their container,
        /// and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private MemoEdit memoEdit2;
        /// <summary>
        /// Set to the WXEquipmentBaoFeiBiz type at design time so the bindings resolve, then
        /// replaced by the live object in Rebind.
        /// </summary>
        private BindingSource bindingSource1;
        private LabelControl labelControl3;
        /// <summary>
        /// Binds to the SubList member of bindingSource1, so its rows are the item objects of the
        /// current bill.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Date editor used for the BuyDate column, which is shown in short date format.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DateEdit dateEdit2;
        private LabelControl labelControl1;
        private PanelControl panelControl3;
        private MemoEdit memoEdit1;
        private DateEdit dateEdit1;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private LabelControl labelControl8;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private PanelControl panelControl1;
        private LabelControl labelControl9;
        private TextEdit textEdit1;
        /// <summary>
        /// Bound to Code. Its button generates a new number through NewBillCode, and the user can
        /// also type a number directly.
        /// </summary>
        private ButtonEdit Btn_BillCode;
        /// <summary>
        /// Price column. It is shown with thousands separators, and its sum appears in the grid
        /// footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        /// <summary>
        /// Row numbering and header drawing come from the shared DevGridAppUtil handlers.
        /// IndicatorWidth 35 leaves room for the numbers.
        /// </summary>
        public WXEquipmentBaoFeiCtrl()
        {
            InitializeComponent();

            // A single DevGridAppUtil instance serves both handlers. They are subscribed after
            // InitializeComponent because gridView1 only exists once that method has run.
            var appUtil = new DevGridAppUtil();

            gridView1.CustomDrawRowIndicator += appUtil.gridView_CustomDrawRowIndicator;
            gridView1.CustomDrawColumnHeader += appUtil.gridView_CustomDrawColumnHeader;
        }

        public override void Rebind()
        {
            base.Rebind();
            // The binding source is re-pointed at the current BizObject on every rebind. The
            // header fields and the SubList grid all bind through it.
            bindingSource1.DataSource = BizObject;
        }

        public override void ApplyEdit()
        {
            // Closes the cell editor and commits the focused row before ending the binding edit.
            // Without this, a value still being typed in the grid would not reach SubList.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The binding source is ended last, after the grid row has been committed, so header
            // fields such as Code and Reason are pushed to the object as well.
            bindingSource1.EndEdit();
        }

        private void Btn_BillCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delegates to the virtual NewBillCode so a derived control can supply its own
            // numbering.
            NewBillCode();
        }

        /// <summary>
        /// BizObject must implement IPrj; the project id it exposes is the only input
        /// WXBaoFeiBillCode.NewBillCode receives.
        /// </summary>
        protected virtual void NewBillCode()
        {
            // Generates a number from the project id and writes it to the text box, and the Code
            // binding carries it back to the object. Nothing happens when no object is loaded.
            if (BizObject != null) Btn_BillCode.Text = WXBaoFeiBillCode.NewBillCode((BizObject as IPrj).PrjId);
        }

        /// <summary>
        /// BizObject must be both an IPrj, for the project filter, and a WXEquipmentBaoFeiBiz, for
        /// SubList.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Focusing the grid first ends any edit in progress in the header fields.
            gridControl1.Focus();
            // The selection dialog lists only the register entries of the current project.
            var d = new SelectDlgForm(new SelectWXEquipmentCtrl((BizObject as IPrj).PrjId));
            // Rows are added only when the dialog is confirmed. Example: if SubList already holds
            // JxId 5 and the user picks entries 5 and 7, only entry 7 becomes a new row.
            if (d.Execute())
                foreach (var machineInfo in (SelectWXEquipmentCtrl) d.DataCtrl)
                {
                    // An item already in the list for the same register entry is skipped, so picking it
                    // again adds no duplicate row. Matching is by the entry's Id (JxId), not by
                    // MatCode.
                    var info = (BizObject as WXEquipmentBaoFeiBiz).SubList.Where(c => c.JxId == machineInfo.Id).
                        FirstOrDefault();
                    if (info != null) continue;
                    var infoBiz = new WXEquipmentBaoFeiInfoBiz();
                    infoBiz.JxId = machineInfo.Id;
                    // The register's MatID is stored as PlanId, not under a field of the same
                    // name.
                    infoBiz.PlanId = machineInfo.MatID;
                    infoBiz.RequestID = machineInfo.RequestID;
                    infoBiz.UniqueCode = machineInfo.UniqueCode;
                    infoBiz.MatCode = machineInfo.MatCode;
                    infoBiz.BuyDate = machineInfo.BuyDate;
                    infoBiz.MatName = machineInfo.MatName;
                    infoBiz.Keeper = machineInfo.Keeper;
                    infoBiz.Memo = machineInfo.Memo;
                    infoBiz.Price = machineInfo.Price;
                    infoBiz.Address = machineInfo.Address;
                    infoBiz.MatType = machineInfo.MatType;
                    // The new row is marked as a child before it is added, so that it belongs to
                    // the parent request in CSLA terms. The copied fields are a snapshot taken at
                    // selection time.
                    infoBiz.DoMarkAsChild();
                    (BizObject as WXEquipmentBaoFeiBiz).SubList.Add(infoBiz);
                }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Deletes only the focused row from SubList. The price total in the footer follows,
            // because the grid's sum is computed from the bound rows.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }


        /// <summary>
        /// Wired to memoEdit1, which is bound to the bill's Memo field; the popup is titled with
        /// the memo caption.
        /// </summary>
        private void textEdit2_DoubleClick(object sender, EventArgs e)
        {
            // When the control already sits inside a FloatContainerForm, nothing happens, so a
            // double-click in the popup editor opens no second popup.
            if ((sender as Control).Parent.GetType() != typeof (FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }

        /// <summary>
        /// Wired to memoEdit2, which is bound to Reason. It uses the same parent check as the memo
        /// handler.
        /// </summary>
        private void memoEdit2_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof (FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "申请理由");
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; the owned binding source
            // and menu are released with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base control is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            memoEdit2 = new MemoEdit();
            bindingSource1 = new BindingSource(components);
            labelControl3 = new LabelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            dateEdit2 = new DateEdit();
            labelControl1 = new LabelControl();
            panelControl3 = new PanelControl();
            memoEdit1 = new MemoEdit();
            dateEdit1 = new DateEdit();
            textEdit4 = new TextEdit();
            textEdit3 = new TextEdit();
            labelControl8 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl2 = new LabelControl();
            panelControl1 = new PanelControl();
            labelControl9 = new LabelControl();
            textEdit1 = new TextEdit();
            Btn_BillCode = new ButtonEdit();
            ((ISupportInitialize) (memoEdit2.Properties)).BeginInit();
            ((ISupportInitialize) (bindingSource1)).BeginInit();
            ((ISupportInitialize) (gridControl1)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) (gridView1)).BeginInit();
            ((ISupportInitialize) (repositoryItemDateEdit1)).BeginInit();
            ((ISupportInitialize) (repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize) (dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize) (dateEdit2.Properties)).BeginInit();
            ((ISupportInitialize) (panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize) (memoEdit1.Properties)).BeginInit();
            ((ISupportInitialize) (dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize) (dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize) (textEdit4.Properties)).BeginInit();
            ((ISupportInitialize) (textEdit3.Properties)).BeginInit();
            ((ISupportInitialize) (panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize) (textEdit1.Properties)).BeginInit();
            ((ISupportInitialize) (Btn_BillCode.Properties)).BeginInit();
            SuspendLayout();
            // 
            // memoEdit2
            // 
            memoEdit2.Anchor = (((AnchorStyles.Left | AnchorStyles.Right)));
            memoEdit2.DataBindings.Add(new Binding("EditValue", bindingSource1, "Reason", true));
            memoEdit2.Location = new Point(66, 8);
            memoEdit2.Name = "memoEdit2";
            memoEdit2.Size = new Size(867, 45);
            memoEdit2.TabIndex = 10;
            memoEdit2.DoubleClick += new EventHandler(this.memoEdit2_DoubleClick);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof (WXEquipmentBaoFeiBiz);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(12, 23);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(55, 14);
            labelControl3.TabIndex = 9;
            labelControl3.Text = "申请理由*";
            // 
            // gridControl1
            // 
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.DataMember = "SubList";
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 50);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {repositoryItemDateEdit1});
            gridControl1.Size = new Size(946, 239);
            gridControl1.TabIndex = 12;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gridView1});
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {toolStripMenuItem1, toolStripMenuItem2});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(179, 48);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(178, 22);
            toolStripMenuItem1.Text = "增加(无形资产台账)";
            toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(178, 22);
            toolStripMenuItem2.Text = "删除";
            toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {gridColumn2, gridColumn3, gridColumn6, gridColumn1, gridColumn4, gridColumn5, gridColumn7});
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 35;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "无形资产名称";
            gridColumn2.FieldName = "MatName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "规格型号";
            gridColumn3.FieldName = "MatType";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "购买日期";
            gridColumn6.ColumnEdit = repositoryItemDateEdit1;
            gridColumn6.DisplayFormat.FormatString = "d";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn6.FieldName = "BuyDate";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "价格";
            gridColumn1.DisplayFormat.FormatString = "{0:n}";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "Price";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.SummaryItem.DisplayFormat = "合计  {0:n}";
            gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "所在地";
            gridColumn4.FieldName = "Address";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "保管人";
            gridColumn5.FieldName = "Keeper";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "备注";
            gridColumn7.FieldName = "Memo";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            // 
            // dateEdit2
            // 
            dateEdit2.DataBindings.Add(new Binding("EditValue", bindingSource1, "BizDate", true));
            dateEdit2.EditValue = null;
            dateEdit2.Location = new Point(297, 17);
            dateEdit2.Name = "dateEdit2";
            dateEdit2.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            dateEdit2.Size = new Size(134, 21);
            dateEdit2.TabIndex = 9;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 18);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(55, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "表单编号*";
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(memoEdit2);
            panelControl3.Controls.Add(labelControl3);
            panelControl3.Controls.Add(memoEdit1);
            panelControl3.Controls.Add(dateEdit1);
            panelControl3.Controls.Add(textEdit4);
            panelControl3.Controls.Add(textEdit3);
            panelControl3.Controls.Add(labelControl8);
            panelControl3.Controls.Add(labelControl6);
            panelControl3.Controls.Add(labelControl5);
            panelControl3.Controls.Add(labelControl4);
            panelControl3.Dock = DockStyle.Bottom;
            panelControl3.Location = new Point(0, 289);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(946, 145);
            panelControl3.TabIndex = 14;
            // 
            // memoEdit1
            // 
            memoEdit1.Anchor = (((AnchorStyles.Left | AnchorStyles.Right)));
            memoEdit1.DataBindings.Add(new Binding("EditValue", bindingSource1, "Memo", true));
            memoEdit1.Location = new Point(66, 59);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new Size(867, 45);
            memoEdit1.TabIndex = 4;
            memoEdit1.DoubleClick += new EventHandler(this.textEdit2_DoubleClick);
            // 
            // dateEdit1
            // 
            dateEdit1.DataBindings.Add(new Binding("EditValue", bindingSource1, "ReportDate", true));
            dateEdit1.EditValue = null;
            dateEdit1.Location = new Point(520, 117);
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            dateEdit1.Size = new Size(134, 21);
            dateEdit1.TabIndex = 8;
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new Binding("Text", bindingSource1, "ReportPerson", true));
            textEdit4.Location = new Point(284, 117);
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new Size(126, 21);
            textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new Binding("Text", bindingSource1, "Applicant", true));
            textEdit3.Location = new Point(66, 117);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new Size(125, 21);
            textEdit3.TabIndex = 5;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(456, 120);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(48, 14);
            labelControl8.TabIndex = 5;
            labelControl8.Text = "制单日期";
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(223, 120);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(36, 14);
            labelControl6.TabIndex = 3;
            labelControl6.Text = "编制人";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(12, 120);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(36, 14);
            labelControl5.TabIndex = 2;
            labelControl5.Text = "申请人";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(18, 80);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(24, 14);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "备注";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(456, 20);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(55, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "申请部门*";
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(dateEdit2);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(textEdit1);
            panelControl1.Controls.Add(Btn_BillCode);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(946, 50);
            panelControl1.TabIndex = 13;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(236, 20);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(55, 14);
            labelControl9.TabIndex = 3;
            labelControl9.Text = "申请日期*";
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new Binding("Text", bindingSource1, "DeptName", true));
            textEdit1.Location = new Point(520, 17);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new Size(126, 21);
            textEdit1.TabIndex = 2;
            // 
            // Btn_BillCode
            // 
            Btn_BillCode.DataBindings.Add(new Binding("Text", bindingSource1, "Code", true));
            Btn_BillCode.Location = new Point(77, 17);
            Btn_BillCode.Name = "Btn_BillCode";
            Btn_BillCode.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton()});
            Btn_BillCode.Size = new Size(125, 21);
            Btn_BillCode.TabIndex = 0;
            Btn_BillCode.ButtonClick += new ButtonPressedEventHandler(this.Btn_BillCode_ButtonClick);
            // 
            // WXEquipmentBaoFeiCtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Controls.Add(panelControl3);
            Controls.Add(panelControl1);
            Name = "WXEquipmentBaoFeiCtrl";
            Size = new Size(946, 434);
            ((ISupportInitialize) (memoEdit2.Properties)).EndInit();
            ((ISupportInitialize) (bindingSource1)).EndInit();
            ((ISupportInitialize) (gridControl1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) (gridView1)).EndInit();
            ((ISupportInitialize) (repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((ISupportInitialize) (repositoryItemDateEdit1)).EndInit();
            ((ISupportInitialize) (dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize) (dateEdit2.Properties)).EndInit();
            ((ISupportInitialize) (panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize) (memoEdit1.Properties)).EndInit();
            ((ISupportInitialize) (dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize) (dateEdit1.Properties)).EndInit();
            ((ISupportInitialize) (textEdit4.Properties)).EndInit();
            ((ISupportInitialize) (textEdit3.Properties)).EndInit();
            ((ISupportInitialize) (panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize) (textEdit1.Properties)).EndInit();
            ((ISupportInitialize) (Btn_BillCode.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
