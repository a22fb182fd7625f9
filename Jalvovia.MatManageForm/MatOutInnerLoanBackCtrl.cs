/*
 * A bill control for internal loan returns, built on the internal loan control but with different
 * material sources. Both constructors hide the balance check box and take materials from loan
 * bills and the resource list, not from storage. The unit button picks a name from the project's
 * loan bills, and new codes are generated per project.
 */
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Dlg.Contract;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Jalvovia.MatManageForm
{
    public class MatOutInnerLoanBackCtrl : MatOutInnerLoanCtrl
    {
        public MatOutInnerLoanBackCtrl() : base()
        {
            ck_IsBalance.Visible = false;
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }

        /// <summary>
        /// Does nothing with no bound bill; a bound bill is assumed to be a
        /// MatOutStorageInnerLoanBackBillInstanceBiz, since each as-cast result is used without a
        /// null check.
        /// </summary>
        public override void SetActionState()
        {
            if (BizObject == null)
                return;

            // A balanced or uncommitted bill locks the check box, so the else branch runs only for
            // a committed, unbalanced bill.
            if ((BizObject as MatOutStorageInnerLoanBackBillInstanceBiz).IsBalance||!(BizObject as MatOutStorageInnerLoanBackBillInstanceBiz).IsCommited)
                ck_IsBalance.Enabled = false;
            else if ((BizObject as MatOutStorageInnerLoanBackBillInstanceBiz).IsCommited)
                ck_IsBalance.Enabled = true;
        }

        public MatOutInnerLoanBackCtrl(object obj) : base(obj)
        {
            ck_IsBalance.Visible = false;
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }

        /// <summary>
        /// The unit returning materials is one that the project's internal loan bills name.
        /// </summary>
        protected override void Edit_Unit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker sits beside the clicked control; if it is cancelled, the bill's unit name
            // stays unchanged.
            FloatForm ff = new FloatForm(sender as Control, new SelectLoanBillUnitNameDlg(((IPrj)BizObject).PrjId));
            if (ff.Execute())
                ((IUnit)BizObject).UnitName = ((LoanUnitNameItem)(ff.GridView as SelectLoanBillUnitNameDlg).Current).UnitName;
        }

        /// <summary>
        /// Leaves the code box untouched when no bill is bound.
        /// </summary>
        protected override void NewBillCode()
        {
            if (BizObject != null)
                Edit_Code.Text = BaseMatBillCode<MatOutStorageFenbaoBackBillCode>.NewBillCode(((IPrj)BizObject).PrjId);
        }
    }
}
