// Used by ContractBudgetImportCtrl: the head of one budget book: code, name, contract
// price, description and memo, edited in place on the bound BudgetBookInfo.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Lays out five labelled editors in one column. Each editor is bound through a single
    /// BindingSource to a property of the bound BudgetBookInfo.
    /// </summary>
    [ToolboxItem(false)]
    public class BudgetBookInfoCtrl : BaseModifyCtrl
    {
        private BindingSource bindingSource1 = new BindingSource();
        private TextEdit Edit_Code = new TextEdit();
        private TextEdit Edit_Name = new TextEdit();
        private TextEdit Edit_Money = new TextEdit();
        private TextEdit Edit_BudgetDescrition = new TextEdit();
        private MemoEdit Edit_Memo = new MemoEdit();

        public BudgetBookInfoCtrl()
        {
            // The row index sets the vertical position: row n puts its label at y = 14 + 30n and
            // its editor at y = 10 + 30n, e.g. the memo editor (row 4) sits at y = 130. The memo
            // is then made 80 high.
            AddEdit("编码", Edit_Code, "Code", 0);
            AddEdit("名称", Edit_Name, "Name", 1);
            AddEdit("合同造价（元）", Edit_Money, "Money", 2);
            AddEdit("预算说明", Edit_BudgetDescrition, "BudgetDescrition", 3);
            AddEdit("备注", Edit_Memo, "Memo", 4);
            Edit_Memo.Height = 80;
        }

        private void AddEdit(string caption, TextEdit edit, string field, int row)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Location = new System.Drawing.Point(10, 14 + row * 30);
            label.AutoSize = true;
            edit.Location = new System.Drawing.Point(110, 10 + row * 30);
            edit.Width = 300;
            // OnPropertyChanged writes each edit into the bound object as soon as the value
            // changes, not only when focus leaves the editor. Formatting is enabled, so the text
            // is converted to the property's type.
            edit.DataBindings.Add("EditValue", bindingSource1, field, true, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(label);
            Controls.Add(edit);
        }

        public override void Rebind()
        {
            // With no object, the source is bound to the BudgetBookInfo type, so the bindings keep
            // that type's property list while nothing is loaded.
            if (BizObject == null)
                bindingSource1.DataSource = typeof(BudgetBookInfo);
            else
                bindingSource1.DataSource = BizObject;
        }

        public override void ApplyEdit()
        {
            // Commits any pending edit of the current item to the bound object.
            bindingSource1.EndEdit();
        }
    }
}
