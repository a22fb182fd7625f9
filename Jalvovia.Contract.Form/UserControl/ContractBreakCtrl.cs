/*
 * Edit control for recording a contract breach, with fields laid out through EditLayout and bound
 * to a ContractBreakBiz. The contract code button opens the picker for the class in ContractType
 * and copies the chosen contract's class, id, code and name into the business object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 合同违约登记：选择本项目某类合同，填违约方、违约单位、责任人和违约情况
    /// </summary>
    [ToolboxItem(false)]
    public class ContractBreakCtrl : BaseDetailModifyCtrl
    {
        /// <summary>
        /// The default is YZ_CONTRACT. A host that needs another class sets ContractType before the
        /// picker is used.
        /// </summary>
        private MContractClass _ContractType = MContractClass.YZ_CONTRACT;

        public ContractBreakCtrl()
        {
            this.bindingSource.DataSource = typeof(ContractBreakBiz);
            int y = 15, x2 = 300;
            EditLayout.Text(this, bindingSource, "Code", "违约编号*", 10, y, 150);
            EditLayout.Date(this, bindingSource, "BizDate", "登记日期", x2, y);
            y += EditLayout.RowHeight;
            EditLayout.Button(this, bindingSource, "ContractCode", "合同编码*", 10, y, 150, Edit_Contract_ButtonClick);
            EditLayout.Text(this, bindingSource, "ContractName", "合同名称", x2, y, 300).Properties.ReadOnly = true;
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "BreakParty", "违约方", 10, y, 150);
            EditLayout.Text(this, bindingSource, "BreakUnit", "违约单位", x2, y, 300);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "BreakPerson", "责任人", 10, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Memo(this, bindingSource, "BreakMemo", "违约情况", 10, y, 500, 60);
            y += 70;
            EditLayout.Memo(this, bindingSource, "Memo", "备注", 10, y, 500, 45);
            // The last memo starts at y 197 and is 45 pixels high, so the control is 720 × 257.
            this.Size = new System.Drawing.Size(720, y + 60);
        }

        /// <summary>
        /// 合同类别：只能选这类合同
        /// </summary>
        public MContractClass ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }

        private void Edit_Contract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ContractBreakBiz biz = this.BizObject as ContractBreakBiz;
            if (biz == null) return;
            // A null result means the picker was cancelled, and the object is left as it was.
            ContractInfo info = ConCodeSelect.GetContractCode(_ContractType, ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender);
            if (info == null) return;
            // The class is stored as an int next to the id, so the record shows which kind of
            // contract the id belongs to.
            biz.ContractType = (int)_ContractType;
            biz.ContractId = info.Id;
            biz.ContractCode = info.Code;
            biz.ContractName = info.Name;
            // The object changed directly, so the editors are made to read it again.
            this.bindingSource.ResetBindings(false);
        }
    }
}
