/*
 * Picks a contract for the current project and fills the bound final settlement object from it.
 * SelectContract opens SelectZLContractDlg in a FloatForm, copies the chosen contract's id, code,
 * name and YiFang unit into BizObject, then copies the amounts and memo from that contract's
 * stored ZLContractFinalBalanceInstanceBiz. It ends by rebinding the parent BaseModifyForm so the
 * fields show the new values. BizObject must be usable as IPrj, IContract, IUnit and
 * ZLContractFinalBalanceInstanceBiz.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Only contract selection is overridden; everything else comes from
    /// CustomContractFinalBalanceInfoCtrl.
    /// </summary>
    public class ZLContractFinalBalanceInfoCtrl : CustomContractFinalBalanceInfoCtrl
    {
        public ZLContractFinalBalanceInfoCtrl()
            : base()
        {

        }
        /// <summary>
        /// Fills the form from a leased contract picked for the current project, taking that
        /// contract's final settlement figures.
        /// </summary>
        protected override void SelectContract(Object sender)
        {
            // The dialog lists contracts for BizObject's PrjId, so BizObject must implement IPrj
            // here.
            FloatForm dlg = new FloatForm(sender as Control, new SelectZLContractDlg((this.BizObject as IPrj).PrjId));
            // When Execute returns false, SelectContract returns and BizObject is left as it was.
            if (dlg.Execute())
            {
                // Current is read through the dialog's own type; anything that is not a
                // ContractInfo becomes null and nothing is copied.
                ContractInfo contractInfo = (dlg.GridView as SelectZLContractDlg).Current as ContractInfo;
                if (contractInfo != null)
                {

                    // Loaded before the fields are assigned, and its values are then copied one by
                    // one; a null result would fail at the first copied value.
                    ZLContractFinalBalanceInstanceBiz selectZLContractFinalInfo = ZLContractFinalBalanceInstanceBiz.GetByContractId(contractInfo.Id);

                    (BizObject as IContract).ContractId = contractInfo.Id;
                    (BizObject as IContract).ContractCode = contractInfo.Code;
                    (BizObject as IContract).ContractName = contractInfo.Name;
                    (BizObject as IUnit).UnitId = contractInfo.YiFangId;
                    (BizObject as IUnit).UnitName = contractInfo.YiFangName;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).JiafangProjectValue = selectZLContractFinalInfo.JiafangProjectValue;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).JiafangChangeValue = selectZLContractFinalInfo.JiafangChangeValue;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).JiafangCompensationValue = selectZLContractFinalInfo.JiafangCompensationValue;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).TaxMoney = selectZLContractFinalInfo.TaxMoney;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).OtherMoney = selectZLContractFinalInfo.OtherMoney;
                    (BizObject as ZLContractFinalBalanceInstanceBiz).Memo = selectZLContractFinalInfo.Memo;
                    (this.ParentForm as BaseModifyForm).Rebind();
                    
                }
            }
            
            
        }
    }
}
