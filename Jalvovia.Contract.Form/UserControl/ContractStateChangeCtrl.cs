/*
 * Edit control for changing a contract's state, with fields laid out through EditLayout and bound
 * to a ContractStateChangeBiz. Picking a contract of the configured class copies its identity and
 * current state into the object, and that state is shown read-only as the old state. When a new
 * business object is assigned, its contract class is set to the control's class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Contract.ConBiz;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 合同状态变更：选择本项目某类合同，记下原状态，填变更后状态和原因
    /// </summary>
    [ToolboxItem(false)]
    public class ContractStateChangeCtrl : BaseDetailModifyCtrl
    {
        private MContractClass _ContractType = MContractClass.YZ_CONTRACT;

        public ContractStateChangeCtrl()
        {
            this.bindingSource.DataSource = typeof(ContractStateChangeBiz);
            int y = 15, x2 = 300;
            EditLayout.Button(this, bindingSource, "ContractCode", "合同编码*", 10, y, 150, Edit_Contract_ButtonClick);
            EditLayout.Text(this, bindingSource, "ContractName", "合同名称", x2, y, 300).Properties.ReadOnly = true;
            y += EditLayout.RowHeight;
            // The old state is read-only because it comes only from the picked contract.
            EditLayout.Choice(this, bindingSource, "OldState", "变更前状态", 10, y, States()).Properties.ReadOnly = true;
            EditLayout.Choice(this, bindingSource, "NewState", "变更后状态*", x2, y, States());
            y += EditLayout.RowHeight;
            EditLayout.Date(this, bindingSource, "BizDate", "变更日期", 10, y);
            y += EditLayout.RowHeight;
            EditLayout.Memo(this, bindingSource, "Reason", "变更原因", 10, y, 500, 60);
            y += 70;
            EditLayout.Memo(this, bindingSource, "Memo", "备注", 10, y, 500, 45);
            this.Size = new System.Drawing.Size(720, y + 60);
        }

        /// <summary>
        /// The array is a flat list of name and value pairs, 登记 = 0 through 已结算 = 3. Passed as the
        /// params array of Choice, it becomes four lookup rows.
        /// </summary>
        private static object[] States()
        {
            return new object[] { "登记", 0, "履行中", 1, "已终止", 2, "已结算", 3 };
        }

        /// <summary>
        /// 合同类别：只能选这类合同
        /// </summary>
        public MContractClass ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }

        public override object BizObject
        {
            get { return base.BizObject; }
            set
            {
                // The base setter runs first. Only a new record whose class differs is then given
                // the control's class, so a record saved earlier keeps its stored class.
                base.BizObject = value;
                ContractStateChangeBiz biz = value as ContractStateChangeBiz;
                if (biz != null && biz.IsNew && biz.ContractType != (int)_ContractType)
                    biz.ContractType = (int)_ContractType;
            }
        }

        private void Edit_Contract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ContractStateChangeBiz biz = this.BizObject as ContractStateChangeBiz;
            if (biz == null) return;
            ContractInfo info = ConCodeSelect.GetContractCode(_ContractType, ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender);
            if (info == null) return;
            biz.ContractType = (int)_ContractType;
            biz.ContractId = info.Id;
            biz.ContractCode = info.Code;
            biz.ContractName = info.Name;
            // The state recorded before the change is copied from the picked contract.
            biz.OldState = info.ContractState;
            this.bindingSource.ResetBindings(false);
        }
    }
}
