/*
 * Variant of the inner limited loan out-storage control for loan returns: both constructors turn
 * off selecting materials from storage and turn on selecting from loan and ResList, and new bill
 * codes come from MatOutStorageFenbaoBackBillCode.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.MatManageBiz;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageForm;
namespace Jalvovia.MatManageForm.WELNOVEL
{
    public class MatOutStorageInnerLimitedLoanBackCtrl : MatOutStorageInnerLimitedLoanCtrl
    {
        public MatOutStorageInnerLimitedLoanBackCtrl()
            : base()
        {
            // Set after the base constructor, so these values replace whatever the base set.
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }

        public MatOutStorageInnerLimitedLoanBackCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = false;
            CanSelectMatFromLoan = true;
            CanSelectMatFromResList = true;
        }

        protected override void NewBillCode()
        {
            // No code is generated while BizObject is unset; otherwise it must implement IPrj to
            // supply the project id.
            if (this.BizObject != null)
                Edit_Code.Text = BaseMatBillCode<MatOutStorageFenbaoBackBillCode>.NewBillCode((this.BizObject as IPrj).PrjId);
        }
    }
}
