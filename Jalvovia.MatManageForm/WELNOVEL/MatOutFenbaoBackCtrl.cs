/*
 * A bill control for returns from a subcontract unit, built on the subcontract control. Both
 * constructors take materials from loan bills and the resource list, not from storage. The
 * activity and contract pickers protect the material list. When the list has items and a different
 * id is already set, a warning asks to clear it first. Any answer but Yes leaves the bill
 * unchanged. The contract field's second button opens the stored contract for viewing.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizInterface;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Dlg.Contract;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.MatManageForm.Dlg;
using Jalvovia.BizSelect.Contract;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Jalvovia.BizSelect;
using Jalvovia.MatManageBiz.WELNOVEL;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    public class MatOutFenbaoBackCtrl : MatOutFenbaoCtrl
    {
        public MatOutFenbaoBackCtrl() : base()
        {
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }

        public MatOutFenbaoBackCtrl(object obj) : base(obj)
        {
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }
        /// <summary>
        /// Leaves the code box untouched when no bill is bound; otherwise the code is generated
        /// from the project id.
        /// </summary>
        protected override void NewBillCode()
        {
            if (BizObject != null)
                Edit_Code.Text = BaseMatBillCode<MatOutStorageFenbaoBackBillCode>.NewBillCode(((IPrj)BizObject).PrjId);
        }

        /// <summary>
        /// Copies the picked activity's id, code and name onto the bill.
        /// </summary>
        protected override void Edit_ActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm form = new FloatForm(sender as Control, new SelectActivityInfoDlg(((IPrj)BizObject).PrjId));
            if (form.Execute())
            {
                ActivityItemInfo activity = (((SelectActivityInfoDlg)form.GridView).Current);
                // The warning appears only when all three conditions hold. For example, with 3
                // materials and ActivityId "A1", picking "A2" prompts. Picking "A1" again, or any
                // pick while ActivityId is empty, rewrites the fields silently and keeps the list.
                if ( ((IStorageBillMatList)BizObject).SubList.Count > 0 && !string.IsNullOrEmpty(((IActivity)BizObject).ActivityId) && ((IActivity)BizObject).ActivityId != activity.Id)
                {
                    // The warning says reselecting clears the material list. No is the default
                    // button, and No or Cancel returns before any field changes.
                    if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        ((IStorageBillMatList)BizObject).SubList.Clear();
                    }
                    else
                        return;
                }
                ((IActivity)BizObject).ActivityId = activity.Id;
                ((IActivity)BizObject).ActivityCode = activity.Code;
                ((IActivity)BizObject).ActivityName = activity.Name;
            }
        }

        /// <summary>
        /// Button index 0 selects a contract; any other index views the contract already on the
        /// bill.
        /// </summary>
        protected override void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FloatForm form = new FloatForm(sender as Control, new SelectFenbaoContractDlg(((IPrj)BizObject).PrjId));
                if (form.Execute())
                {
                    ContractInfo sel = (ContractInfo)((SelectFenbaoContractDlg)form.GridView).Current;
                    // Uses the same clear-or-abort rule as the activity picker. On success the
                    // contract's YiFang id and name also become the bill's unit.
                    if (((IStorageBillMatList)BizObject).SubList.Count > 0 && !string.IsNullOrEmpty(((IContract)BizObject).ContractId) && ((IContract)BizObject).ContractId != sel.Id)
                    {
                        if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            ((IStorageBillMatList)BizObject).SubList.Clear();
                        }
                        else
                            return;
                    }
                    ((IContract)BizObject).ContractId = sel.Id;
                    ((IContract)BizObject).ContractCode = sel.Code;
                    ((IContract)BizObject).ContractName = sel.Name;
                    ((IUnit)BizObject).UnitId = sel.YiFangId;
                    ((IUnit)BizObject).UnitName = sel.YiFangName;
                }
            }
            else
            {
                //查看合同
                if (string.IsNullOrEmpty(((IContract)BizObject).ContractId))
                    return;
                // Reached only when a contract id is set, so an empty bill opens nothing.
                Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm(((IContract)BizObject).ContractId);
            }
        }
    }
}
