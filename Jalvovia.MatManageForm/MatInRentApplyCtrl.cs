/*
 * Editor for rent material entry applications, built on the shared bill control. It turns on
 * picking materials from a contract and overrides two base handlers. The contract button fills the
 * bill's contract fields and its unit from a chosen rent contract. The add menu then reads that
 * contract's rented materials and adds each chosen one as a line.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 租赁材料进场申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInRentApplyCtrl : BaseMatBillWinControl
    {
        public MatInRentApplyCtrl()
        {
            // Enables adding lines from a contract; here the matching menu handler is overridden
            // below to read rent contract materials.
            CanSelectMatFromCGContract = true;
        }

        public MatInRentApplyCtrl(object obj)
            : base(obj)
        {
            // Set in both constructors, so every instance allows picking lines from the contract.
            CanSelectMatFromCGContract = true;
        }

        /// <summary>
        /// The rent contract the materials come in under; its second party is the unit.
        /// </summary>
        protected override void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new Jalvovia.Dlg.Contract.SelectZLContractDlg((BizObject as IPrj).PrjId));
            // If the float form is cancelled, the bill's contract and unit stay unchanged.
            if (!ff.Execute()) return;
            Jalvovia.BizSelect.Contract.ContractInfo contract = (Jalvovia.BizSelect.Contract.ContractInfo)(ff.GridView as Jalvovia.Dlg.Contract.SelectZLContractDlg).Current;
            (BizObject as IContract).ContractId = contract.Id;
            (BizObject as IContract).ContractCode = contract.Code;
            (BizObject as IContract).ContractName = contract.Name;
            (BizObject as IUnit).UnitId = contract.YiFangId;
            (BizObject as IUnit).UnitName = contract.YiFangName;
        }

        /// <summary>
        /// Lines come from the rented materials of the bill's contract.
        /// </summary>
        protected override void Menu_AddFromCGContract_Click(object sender, EventArgs e)
        {
            // The dialog is built from the contract id already on the bill, which the contract
            // button above sets. Each row chosen in it is passed to AddPickedLine, one bill line
            // per row.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromZZCContractDlg((BizObject as IContract).ContractId));
            if (dlg.Execute())
                foreach (ZZCRentMatDetailInfo item in (SelectMatFromZZCContractDlg)dlg.DataCtrl)
                    AddPickedLine(item);
        }
    }
}
