/*
 * Purchase contract forms over CGContractInfoBiz with CGContractCtl, in three variants. The plain
 * form sets a caption. The 2J1 form builds its control by hand to set SupplierFromPrj and marks
 * new records with SupplierSource 1. The MELROLIX form binds to the business type of that
 * namespace.
 */
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;
using Csla.Core;
using Csla.Validation;


namespace Jalvovia.Contract.Form
{
    public class CGContractForm : CustomContractFlowForm<CGContractInfoBiz, CGContractCtl>
    {
        #region build asm组件设计

        public CGContractForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public CGContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("采购合同信息");
        }

        #endregion
    }

    /// <summary>
    /// Creates CGContractCtl itself instead of taking it as a generic argument, so SupplierFromPrj
    /// can be set before AddWinPart registers the control.
    /// </summary>
    public class CGContractForm_2J1 : BaseContractFlowForm<CGContractInfoBiz>
    {
        private CGContractCtl part;
        public CGContractForm_2J1()
        {
            part = new CGContractCtl();
            //供货商选自中标人
            part.SupplierFromPrj = true;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool brest = false;

            brest = base.DoNew();
            // SupplierSource is set to 1 after base.DoNew, and the base result is passed through
            // as the return value.
            BizObject.SupplierSource = 1;

            return brest;
        }

    }

    /// <summary>
    /// Same purchase form, but bound to the CGContractInfoBiz in the MELROLIX namespace instead of
    /// Jalvovia.Contract.
    /// </summary>
    public class CGContractForm_MELROLIX : CustomContractFlowForm<MELROLIX.CGContractInfoBiz, CGContractCtl>
    {
        #region build asm组件设计

        /// <summary>
        /// Chains with an empty ID and a null context, so the caption is applied on both
        /// constructor paths.
        /// </summary>
        public CGContractForm_MELROLIX()
            : this(string.Empty, (MyContext)null)
        {
        }

        public CGContractForm_MELROLIX(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("采购合同信息");
        }

        #endregion
    }
}
