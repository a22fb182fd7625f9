/*
 * An edit control for cost fee bills: a header bound to the bill, and a tree of cost subjects
 * bound to the bill's SubList. The tree nests each row under the row whose Wbs matches its Pwbs.
 * The contract and unit project buttons open pick lists filtered by the bill's project and copy
 * the chosen entry's fields back. The month button writes the year and month and redraws the month
 * text. Rebind rebinds everything and expands the tree, and ApplyEdit flushes pending edits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 成本费用单据(合同预算、总体计划、月度预算、月筹划及其修订)的录入控件：表头为工程项目、合同、单位工程、
    /// 月份(单据实现 IMonth 时)与备注，下面按成本科目树(Wbs/Pwbs)录入各科目金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFeeBillCtrl : BaseModifyCtrl
    {
        protected DevExpress.XtraEditors.PanelControl panelHead;
        protected DevExpress.XtraEditors.TextEdit Edit_PrjName;
        protected DevExpress.XtraEditors.ButtonEdit Edit_Contract;
        protected DevExpress.XtraEditors.ButtonEdit Edit_UnitPrj;
        protected DevExpress.XtraEditors.ButtonEdit Edit_Month;
        protected DevExpress.XtraEditors.LabelControl labelMonth;
        protected DevExpress.XtraEditors.TextEdit Edit_Memo;
        protected DevExpress.XtraTreeList.TreeList treeList1;
        protected BindingSource bindingSource1;
        protected BindingSource subListBindingSource;

        public CostFeeBillCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a label at the given position inside the header panel and returns it, so a
        /// caller can keep it, as is done for the month label.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl AddLabel(string text, int x, int y)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            panelHead.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Contract = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_UnitPrj = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.bindingSource1 = new BindingSource();
            this.subListBindingSource = new BindingSource();
            this.SuspendLayout();

            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Size = new System.Drawing.Size(820, 72);
            AddLabel("工程项目", 12, 12);
            this.Edit_PrjName.Location = new System.Drawing.Point(70, 9);
            this.Edit_PrjName.Size = new System.Drawing.Size(200, 21);
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.DataBindings.Add(new Binding("Text", this.bindingSource1, "PrjName", true));
            AddLabel("合同编码*", 285, 12);
            this.Edit_Contract.Location = new System.Drawing.Point(350, 9);
            this.Edit_Contract.Size = new System.Drawing.Size(160, 21);
            this.Edit_Contract.Properties.ReadOnly = true;
            this.Edit_Contract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.Edit_Contract.DataBindings.Add(new Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_Contract.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Contract_ButtonClick);
            AddLabel("单位工程", 525, 12);
            this.Edit_UnitPrj.Location = new System.Drawing.Point(580, 9);
            this.Edit_UnitPrj.Size = new System.Drawing.Size(180, 21);
            this.Edit_UnitPrj.Properties.ReadOnly = true;
            this.Edit_UnitPrj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.Edit_UnitPrj.DataBindings.Add(new Binding("Text", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitPrj.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_UnitPrj_ButtonClick);
            this.labelMonth = AddLabel("月份", 12, 44);
            this.Edit_Month.Location = new System.Drawing.Point(70, 41);
            this.Edit_Month.Size = new System.Drawing.Size(200, 21);
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            AddLabel("备注", 285, 44);
            this.Edit_Memo.Location = new System.Drawing.Point(350, 41);
            this.Edit_Memo.Size = new System.Drawing.Size(410, 21);
            this.Edit_Memo.DataBindings.Add(new Binding("Text", this.bindingSource1, "Memo", true));
            this.panelHead.Controls.Add(this.Edit_PrjName);
            this.panelHead.Controls.Add(this.Edit_Contract);
            this.panelHead.Controls.Add(this.Edit_UnitPrj);
            this.panelHead.Controls.Add(this.Edit_Month);
            this.panelHead.Controls.Add(this.Edit_Memo);

            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            AddColumn("Name", "科目名称", 200, false);
            AddColumn("Code", "科目编码", 120, false);
            TreeListColumn money = AddColumn("CostMoney", "金额", 120, true);
            money.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            money.Format.FormatString = "{0:n}";
            money.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            money.SummaryFooterStrFormat = "{0:n}";
            AddColumn("Memo", "备注", 240, true);
            this.treeList1.DataSource = this.subListBindingSource;

            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelHead);
            this.Name = "CostFeeBillCtrl";
            this.Size = new System.Drawing.Size(820, 480);
            this.ResumeLayout(false);
        }

        private TreeListColumn AddColumn(string field, string caption, int width, bool editable)
        {
            TreeListColumn col = new TreeListColumn();
            col.FieldName = field;
            col.Name = "col" + field;
            col.Caption = caption;
            col.Width = width;
            col.Visible = true;
            col.VisibleIndex = treeList1.Columns.Count;
            // Of the columns added, only the amount and memo are editable; the subject name and
            // code are fixed.
            col.OptionsColumn.AllowEdit = editable;
            treeList1.Columns.AddRange(new TreeListColumn[] { col });
            return col;
        }

        private void Edit_Contract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ReadOnly) return;
            // The bill must implement IPrj to supply the project id, and IContract for the fields
            // set below.
            FloatForm frm = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                // Current is cast through object to ContractInfo; a different runtime type throws
                // an InvalidCastException.
                Jalvovia.BizSelect.Contract.ContractInfo info = (Jalvovia.BizSelect.Contract.ContractInfo)(object)(frm.GridView as SelectYZContractDlg).Current;
                // If no row was chosen, the contract fields stay as they were.
                if (info != null)
                {
                    (this.BizObject as IContract).ContractId = info.Id;
                    (this.BizObject as IContract).ContractCode = info.Code;
                    (this.BizObject as IContract).ContractName = info.Name;
                }
            }
        }

        private void Edit_UnitPrj_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ReadOnly) return;
            FloatForm frm = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (frm.Execute())
            {
                ActivityItemInfo info = (frm.GridView as SelectActivityInfoDlg).Current;
                // All four unit project fields are copied together from the chosen entry, so the
                // bill must implement IUnitActivity.
                if (info != null)
                {
                    (this.BizObject as IUnitActivity).UnitActivityName = info.Name;
                    (this.BizObject as IUnitActivity).UnitActivityId = info.Id;
                    (this.BizObject as IUnitActivity).UnitActivityCode = info.Code;
                    (this.BizObject as IUnitActivity).UnitActivityWbs = info.Wbs;
                }
            }
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(BizObject is IMonth) || ReadOnly) return;
            // Year and month are passed to the dialog as they are, with no fallback for zero.
            FloatForm frm = new FloatForm((Control)sender, new MonthSelectDlg((BizObject as IMonth).BizYear, (BizObject as IMonth).BizMonth));
            if (frm.Execute())
            {
                MonthSelectDlg dlg = frm.GridView as MonthSelectDlg;
                (BizObject as IMonth).BizYear = dlg.Year;
                (BizObject as IMonth).BizMonth = dlg.Month;
                // The month editor has no data binding, so its text is refreshed by hand after the
                // change.
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            }
        }

        public override void Rebind()
        {
            base.Rebind();
            // The month label and editor are hidden for bills without a month.
            labelMonth.Visible = Edit_Month.Visible = BizObject is IMonth;
            if (BizObject is IMonth)
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            bindingSource1.DataSource = BizObject;
            // The bill must expose a public SubList property. If it does not, GetProperty returns
            // null and this line throws.
            subListBindingSource.DataSource = BizObject == null ? null : BizObject.GetType().GetProperty("SubList").GetValue(BizObject, null);
            // All subject nodes are expanded after each rebind.
            treeList1.ExpandAll();
        }

        public override void ApplyEdit()
        {
            // Closing the tree editor first commits the cell being edited before the binding
            // sources end their edits.
            treeList1.CloseEditor();
            subListBindingSource.EndEdit();
            bindingSource1.EndEdit();
        }
    }
}
