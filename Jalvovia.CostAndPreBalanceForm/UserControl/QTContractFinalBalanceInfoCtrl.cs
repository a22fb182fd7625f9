/*
 * Lets the user pick a contract for a balance record that has none yet, through a floating
 * selection dialog filtered by the record's project id. It then fills the bound business object
 * with the chosen contract's identity and supplier, plus amounts and memo taken from the balance
 * instance looked up by that contract's id.
 */
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using System.Data.SqlClient;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class QTContractFinalBalanceInfoCtrl : CustomContractFinalBalanceInfoCtrl
    {
        protected override void SelectContract(object sender)
        {
            // A record that already carries a contract id keeps it; the picker opens only when the
            // id is null or empty.
            if (!string.IsNullOrEmpty((BizObject as IContract).ContractId))
                return;

            FloatForm dlg = new FloatForm(sender as Control, new SelectQTContractDlg((BizObject as IPrj).PrjId));
            if (dlg.Execute())
            {
                // Current is the row selected in the dialog grid; when it is null nothing changes.
                ContractInfo info = (ContractInfo)(dlg.GridView as SelectQTContractDlg).Current;
                if (info != null)
                {
                    // The five amounts and the memo come from the instance found by this contract
                    // id; the parent form is rebound only after every field is set.
                    QTContractFinalBalanceInstanceBiz tmpObj = CustomContractFinalBalanceInstanceBiz<QTContractFinalBalanceInstanceBiz>.GetByContractId(info.Id);
                    (BizObject as IContract).ContractId = info.Id;
                    (BizObject as IContract).ContractCode = info.Code;
                    (BizObject as IContract).ContractName = info.Name;
                    (BizObject as IUnit).UnitId = info.YiFangId;
                    (BizObject as IUnit).UnitName = info.YiFangName;
                    (BizObject as QTContractFinalBalanceInstanceBiz).JiafangProjectValue = (tmpObj).JiafangProjectValue;
                    (BizObject as QTContractFinalBalanceInstanceBiz).JiafangChangeValue = (tmpObj).JiafangChangeValue;
                    (BizObject as QTContractFinalBalanceInstanceBiz).JiafangCompensationValue = (tmpObj).JiafangCompensationValue;
                    (BizObject as QTContractFinalBalanceInstanceBiz).TaxMoney = (tmpObj).TaxMoney;
                    (BizObject as QTContractFinalBalanceInstanceBiz).OtherMoney = (tmpObj).OtherMoney;
                    (BizObject as QTContractFinalBalanceInstanceBiz).Memo = (tmpObj).Memo;
                    (this.ParentForm as BaseModifyForm).Rebind();
                }
            }
        }
    }
}
