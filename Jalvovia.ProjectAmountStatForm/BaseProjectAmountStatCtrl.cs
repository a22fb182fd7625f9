// BaseProjectAmountStatCtrl, the base of ProjectAmountStatCtrl (and so of the year and season controls): the
// constructor taking the record, the period label (labelControl4) and editor (Edit_Month) with its virtual button
// handler, the rows' grid (gridView1) with a memo editor for Memo, and the virtual "add" menu handler.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.ProjectAmountStatForm
{
    /// <summary>
    /// 工程量统计单控件：统计期间和统计明细
    /// </summary>
    [ToolboxItem(false)]
    public class BaseProjectAmountStatCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Owns the binding sources and the context menu, and is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl panel_Head;
        private LabelControl labelControl1;
        private TextEdit Edit_PrjName;
        private LabelControl labelControl2;
        private TextEdit Edit_Code;
        /// <summary>
        /// Protected so derived controls can relabel the period field and change how the period is
        /// picked.
        /// </summary>
        protected LabelControl labelControl4;
        protected ButtonEdit Edit_Month;
        private LabelControl labelControl3;
        private TextEdit Edit_Memo;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;
        protected RepositoryItemMemoEdit repositoryItemMemoEdit1;
        protected BindingSource bindingSource1;
        /// <summary>
        /// Rebind chains this to bindingSource1 with DataMember "SubList", so the grid shows the
        /// rows of whatever bill is bound.
        /// </summary>
        protected BindingSource ListbindingSource;
        private ContextMenuStrip menu_List;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Delete;

        public BaseProjectAmountStatCtrl(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Head = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.Edit_PrjName = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.Edit_Code = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.Edit_Month = new ButtonEdit();
            this.labelControl3 = new LabelControl();
            this.Edit_Memo = new TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.ListbindingSource = new BindingSource(this.components);
            this.menu_List = new ContextMenuStrip(this.components);
            this.Menu_Add = new ToolStripMenuItem();
            this.Menu_Delete = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // 表头：项目、编号、期间、备注
            // 
            this.labelControl1.Text = "项目";
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Size = new System.Drawing.Size(50, 20);
            this.Edit_PrjName.Location = new System.Drawing.Point(60, 7);
            this.Edit_PrjName.Size = new System.Drawing.Size(220, 21);
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "PrjName", true));
            this.labelControl2.Text = "编号";
            this.labelControl2.Location = new System.Drawing.Point(296, 10);
            this.labelControl2.Size = new System.Drawing.Size(40, 20);
            this.Edit_Code.Location = new System.Drawing.Point(340, 7);
            this.Edit_Code.Size = new System.Drawing.Size(140, 21);
            this.Edit_Code.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Code", true));
            this.labelControl4.Text = "月份*";
            this.labelControl4.Location = new System.Drawing.Point(496, 10);
            this.labelControl4.Size = new System.Drawing.Size(40, 20);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Location = new System.Drawing.Point(540, 7);
            this.Edit_Month.Size = new System.Drawing.Size(140, 21);
            this.Edit_Month.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_Month.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Edit_Month.ButtonClick += new ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.labelControl3.Text = "备注";
            this.labelControl3.Location = new System.Drawing.Point(8, 38);
            this.labelControl3.Size = new System.Drawing.Size(50, 20);
            this.Edit_Memo.Location = new System.Drawing.Point(60, 35);
            this.Edit_Memo.Size = new System.Drawing.Size(620, 21);
            this.Edit_Memo.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Memo", true));
            this.panel_Head.Controls.AddRange(new Control[] { this.labelControl1, this.Edit_PrjName, this.labelControl2, this.Edit_Code,
                this.labelControl4, this.Edit_Month, this.labelControl3, this.Edit_Memo });
            this.panel_Head.Dock = DockStyle.Top;
            this.panel_Head.Size = new System.Drawing.Size(700, 64);
            // 
            // 明细：统计单的 SubList
            // 
            this.gridControl1.DataSource = this.ListbindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ContextMenuStrip = this.menu_List;
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemMemoEdit1 });
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.menu_List.Items.AddRange(new ToolStripItem[] { this.Menu_Add, this.Menu_Delete });
            this.Menu_Add.Text = "新增";
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
            this.Menu_Delete.Text = "删除";
            this.Menu_Delete.Click += new EventHandler(this.Menu_Delete_Click);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Head);
            this.Name = "BaseProjectAmountStatCtrl";
            this.Size = new System.Drawing.Size(700, 420);
            this.ResumeLayout(false);
        }

        public override void Rebind()
        {
            // DataMember is cleared before the data source changes, so the source is never asked
            // for a "SubList" member it may lack, such as on the empty string used when no bill is
            // bound.
            this.ListbindingSource.DataMember = "";
            if (this.BizObject == null)
            {
                // Binding to an empty string detaches the editors and the grid from the previous
                // bill.
                this.ListbindingSource.DataSource = "";
                this.bindingSource1.DataSource = "";
                this.Edit_Month.Text = "";
                return;
            }
            this.bindingSource1.DataSource = this.BizObject;
            this.ListbindingSource.DataSource = this.bindingSource1;
            this.ListbindingSource.DataMember = "SubList";
            // Period text is shown only for objects that expose a statistics period.
            if (this.BizObject is IStatPeriod)
                this.Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
        }

        public override void ApplyEdit()
        {
            // The grid's open cell editor is closed and its row committed before the binding
            // sources end their edits. This way a value still being typed reaches the row before
            // saving.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            this.bindingSource1.EndEdit();
            this.ListbindingSource.EndEdit();
        }

        /// <summary>
        /// 新增一行(派生类加到各自单据的明细)
        /// </summary>
        protected virtual void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // Only the grid's selected rows are removed, and only after the user answers Yes.
            if (MessageBox.Show("是否删除当前数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                this.gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// 选择统计月份
        /// </summary>
        protected virtual void Edit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StatPeriod period = (this.BizObject as IStatPeriod).GetStatPeriod();
            // The dialog opens at the period's current year and month, anchored to the editor that
            // was clicked.
            FloatForm dlg = new FloatForm((Control)sender, new MonthSelectDlg(period.BeginYear, period.BeginMonth));
            if (dlg.Execute())
            {
                MonthSelectDlg selectDlg = dlg.GridView as MonthSelectDlg;
                // This handler always switches the period to month style. Picking month 3 sets
                // BeginMonth to 3, the chosen year goes into BeginYear, and the editor then shows
                // the period's DisplayName.
                period.PeriodStyle = PeriodStyle.spMonth;
                period.BeginYear = selectDlg.Year;
                period.BeginMonth = selectDlg.Month;
                this.Edit_Month.Text = period.DisplayName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
