/*
 * Edit control for ending a contract. The fields are laid out in two columns through EditLayout,
 * all bound to a ContractTerminationBiz. Contract code is the only editable entry to the contract.
 * Its button opens the contract picker, loads the stored details of the chosen contract for the
 * current project, and copies them into the object being edited. The user then fills in the
 * reason.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Contract.ConBiz;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 业主合同终止：选择本项目的业主合同，带出合同的现有情况，填终止原因
    /// </summary>
    [ToolboxItem(false)]
    public class ContractTerminationCtrl : BaseDetailModifyCtrl
    {
        public ContractTerminationCtrl()
        {
            // Binding to the type lets every editor below bind to property names before any
            // business object is assigned.
            this.bindingSource.DataSource = typeof(ContractTerminationBiz);
            // The left column starts at x 10 and the right at x 300. Each row moves down by
            // RowHeight.
            int y = 15, x2 = 300;
            EditLayout.Button(this, bindingSource, "ContractCode", "合同编码*", 10, y, 150, Edit_Contract_ButtonClick);
            EditLayout.Text(this, bindingSource, "ContractName", "合同名称", x2, y, 300).Properties.ReadOnly = true;
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "JiaFangName", "甲方", 10, y, 150);
            EditLayout.Date(this, bindingSource, "ContractDate", "签订日期", x2, y);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "ContractMoney", "合同价款", 10, y, 150);
            EditLayout.Text(this, bindingSource, "PayType", "付款方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "Address", "工程地点", 10, y, 150);
            EditLayout.Text(this, bindingSource, "SignAddress", "签订地点", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "BuildArea", "建筑面积", 10, y, 150);
            EditLayout.Text(this, bindingSource, "Floor", "层数", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "BuildType", "结构形式", 10, y, 150);
            EditLayout.Text(this, bindingSource, "Quailty", "质量要求", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "CBType", "承包方式", 10, y, 150);
            EditLayout.Text(this, bindingSource, "warrantType", "担保方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(this, bindingSource, "ContractAmount", "工程量", 10, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Memo(this, bindingSource, "CBContent", "承包内容", 10, y, 500, 45);
            // Each 45-pixel memo is followed by a 10-pixel gap, hence the step of 55.
            y += 55;
            EditLayout.Memo(this, bindingSource, "ContractText", "合同条款", 10, y, 500, 45);
            y += 55;
            EditLayout.Memo(this, bindingSource, "Reason", "终止原因*", 10, y, 500, 60);
            // The height is the top of the last memo plus its 60 pixels plus a 20-pixel margin.
            // Worked through: y reaches 239 after eight rows, then 294 and 349 after the two
            // memos, so the control is 720 × 429.
            this.Size = new System.Drawing.Size(720, y + 80);
        }

        /// <summary>
        /// 选业主合同后按合同和项目读出合同的现有情况
        /// </summary>
        private void Edit_Contract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ContractTerminationBiz biz = this.BizObject as ContractTerminationBiz;
            if (biz == null) return;
            // This relies on the hosting form being a BaseModifyForm to reach the context and the
            // current project.
            Jalvovia.Platform.MyContext context = ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context;
            // The picker offers only contracts of class YZ_CONTRACT. A null result means nothing
            // was chosen, and the object is left as it was.
            ContractInfo info = ConCodeSelect.GetContractCode(MContractClass.YZ_CONTRACT, context, (Control)sender);
            if (info == null) return;
            // A throwaway criteria object carries the contract id and the current project id into
            // GetById, which returns the stored record with the contract's details.
            ContractTerminationBiz criteria = new ContractTerminationBiz();
            criteria.ContractId = info.Id;
            criteria.PrjId = context.CurrPrjInfo.Id;
            ContractTerminationBiz found = ContractTerminationBiz.GetById(criteria);
            // The id, code and name come from the picker's result. The remaining details come from
            // the loaded record.
            biz.ContractId = info.Id;
            biz.ContractCode = info.Code;
            biz.ContractName = info.Name;
            biz.ContractDate = found.ContractDate;
            biz.JiaFangName = found.JiaFangName;
            biz.PayType = found.PayType;
            biz.Quailty = found.Quailty;
            biz.CBContent = found.CBContent;
            biz.ContractMoney = found.ContractMoney;
            biz.Address = found.Address;
            biz.BuildArea = found.BuildArea;
            biz.Floor = found.Floor;
            biz.BuildType = found.BuildType;
            biz.CBType = found.CBType;
            // The properties were set directly on the object rather than through the editors, so
            // ResetBindings(false) makes every bound editor read them again.
            this.bindingSource.ResetBindings(false);
        }
    }
}
