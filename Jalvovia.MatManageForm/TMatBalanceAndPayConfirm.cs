/*
 * Three supplier material balance forms share the MatBalanceAndPayConfirmBiz flow form and differ
 * only in the control each constructor builds and adds with AddWinPart. The first uses the default
 * SupplierMatBalanceCtrl, the second passes 1 to its constructor, and the third uses the MELROLIX
 * subclass, held in a field of the base control type.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.MatManageBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 供应商物资结算
    /// </summary>
    public class TMatBalanceAndPayConfirm : CustomFlowForm<MatBalanceAndPayConfirmBiz>
    {
        SupplierMatBalanceCtrl part;
        public TMatBalanceAndPayConfirm()
        {
            part = new SupplierMatBalanceCtrl();
            this.AddWinPart(part);
        }
    }
    /// <summary>
    /// 供应商物资结算
    /// </summary>
    public class TMatBalanceAndPayConfirm_OBVANOR : CustomFlowForm<MatBalanceAndPayConfirmBiz>
    {
        SupplierMatBalanceCtrl part;
        public TMatBalanceAndPayConfirm_OBVANOR()
        {
            // Same control as the default form, but built with the integer argument 1.
            part = new SupplierMatBalanceCtrl(1);
            this.AddWinPart(part);
        }
    }

    /// <summary>
    /// 供应商物资结算
    /// </summary>
    public class TMatBalanceAndPayConfirm_MELROLIX : CustomFlowForm<MatBalanceAndPayConfirmBiz>
    {
        SupplierMatBalanceCtrl part;
        public TMatBalanceAndPayConfirm_MELROLIX()
        {
            // The subclass is stored in the base-typed field, so only base members are reachable
            // through it.
            part = new SupplierMatBalanceCtrl_MELROLIX();
            this.AddWinPart(part);
        }
    }
}
