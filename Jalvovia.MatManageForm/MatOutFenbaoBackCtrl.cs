/*
 * Provides the edit control for a return bill built on MatOutFenbaoCtrl, with its balance checkbox
 * hidden and materials taken only from loans or resource lists, not from storage. Every handler
 * casts BizObject to the interface it needs, so BizObject must implement all of them before the
 * user clicks anything. New bill codes come from the project id. Lines are added from earlier
 * issues that match the bill's contract, storage and activity. Picking a different activity or
 * contract once lines exist clears the material list, but only after the user confirms.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using Jalvovia.Dlg;
using Jalvovia.Dlg.Contract;

using Jalvovia.BizSelect;
using Jalvovia.BizSelect.Contract;
using Jalvovia.BizInterface;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;

using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    public class MatOutFenbaoBackCtrl : MatOutFenbaoCtrl
    {
        public MatOutFenbaoBackCtrl()
        {
            // Both constructors apply the same setup, so a change to one must be made in the
            // other.
            ck_IsBalance.Visible = false;
            this.CanSelectMatFromStorage = false;
            this.CanSelectMatFromLoan = true;
            this.CanSelectMatFromResList = true;
        }

        public override void SetActionState()
        {
            if (this.BizObject == null) return;

            // The checkbox is enabled only for a committed bill that is not yet balanced; an
            // uncommitted bill or a balanced one disables it.
            if ((this.BizObject as MatOutStorageFenbaoBackBillInstanceBiz).IsBalance || !(this.BizObject as MatOutStorageFenbaoBackBillInstanceBiz).IsCommited)
                ck_IsBalance.Enabled = false;
            else if ((this.BizObject as MatOutStorageFenbaoBackBillInstanceBiz).IsCommited)
                ck_IsBalance.Enabled = true;
        }

        /// <summary>
        /// Runs the base constructor with obj first, then applies the same flags as the
        /// parameterless constructor.
        /// </summary>
        public MatOutFenbaoBackCtrl(object obj)
            : base(obj)
        {
            ck_IsBalance.Visible = false;
            this.CanSelectMatFromStorage = false;
            this.CanSelectMatFromLoan = true;
            this.CanSelectMatFromResList = true;
        }

        protected override void NewBillCode()
        {
            // Without a bill object no code is generated and the text box keeps its current value.
            if (this.BizObject != null)
                Edit_Code.Text = MatOutStorageFenbaoBackBillCode.NewBillCode((this.BizObject as IPrj).PrjId);
        }

        /// <summary>
        /// Returns come from the issues of the same contract, storage and work part.
        /// </summary>
        protected override void Menu_AddFromLoan_Click(object sender, EventArgs e)
        {
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromFenbaoLoanDlg((this.BizObject as IContract).ContractId, (this.BizObject as IStorage).StorageId, (this.BizObject as IActivity).ActivityId));
            // If the dialog is cancelled nothing is added; otherwise AddMatLine is called once for
            // each selected item, in the dialog's order.
            if (dlg.Execute())
                foreach (FenbaoLoanMatItem item in (SelectMatFromFenbaoLoanDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }

        protected override void Edit_ActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));

            if (ff.Execute())
            {
                ActivityItemInfo activity = (ff.GridView as SelectActivityInfoDlg).Current;

                // The prompt appears only when lines exist, an activity was already set, and the
                // new one differs; a first pick or re-picking the same activity assigns directly.
                if (
                (this.BizObject as IStorageBillMatList).SubList.Count > 0 &&
                !string.IsNullOrEmpty((this.BizObject as IActivity).ActivityId) &&
                (this.BizObject as IActivity).ActivityId != activity.Id)
                {
                    // Only Yes clears the lines; No, Cancel or the default second button return
                    // early and leave the old activity in place.
                    if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        (this.BizObject as IStorageBillMatList).SubList.Clear();
                    else
                        return;
                }

                (this.BizObject as IActivity).ActivityId = activity.Id;
                (this.BizObject as IActivity).ActivityCode = activity.Code;
                (this.BizObject as IActivity).ActivityName = activity.Name;
            }

        }

        protected override void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 picks a contract; any other button opens the form for the contract already
            // on the bill.
            if (e.Button.Index == 0)
            {
                FloatForm ff = new FloatForm(sender as Control, new SelectFenbaoContractDlg((this.BizObject as IPrj).PrjId));

                if (ff.Execute())
                {
                    // Besides the contract fields, the bill's unit is taken from the contract's
                    // YiFangId and YiFangName.
                    ContractInfo contractinfo = (ContractInfo)(ff.GridView as SelectFenbaoContractDlg).Current;

                    if (
                        (this.BizObject as IStorageBillMatList).SubList.Count > 0 &&
                        !string.IsNullOrEmpty((this.BizObject as IContract).ContractId) &&
                        (this.BizObject as IContract).ContractId != contractinfo.Id)
                    {
                        if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定", "警告", MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            (this.BizObject as IStorageBillMatList).SubList.Clear();
                        else
                            return;
                    }

                    (this.BizObject as IContract).ContractId = contractinfo.Id;
                    (this.BizObject as IContract).ContractCode = contractinfo.Code;
                    (this.BizObject as IContract).ContractName = contractinfo.Name;

                    (this.BizObject as IUnit).UnitId = contractinfo.YiFangId;
                    (this.BizObject as IUnit).UnitName = contractinfo.YiFangName;
                }
            }
            else
            {
                // With no contract chosen yet, there is nothing to open, so the click is ignored.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId)) return;

                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }
    }
}
