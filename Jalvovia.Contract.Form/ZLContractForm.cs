/*
 * Lease contract forms over ZLContractInfoBiz with ZLContractCtl, in three variants. The plain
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
namespace Jalvovia.Contract.Form
{
    public class ZLContractForm : CustomContractFlowForm<ZLContractInfoBiz, ZLContractCtl>
    {
        #region build asm组件设计

        public ZLContractForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public ZLContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("租赁合同信息");
        }

        #endregion
    }

    /// <summary>
    /// Creates ZLContractCtl itself instead of taking it as a generic argument, so SupplierFromPrj
    /// can be set before AddWinPart registers the control.
    /// </summary>
    public class ZLContractForm_2J1 : BaseContractFlowForm<ZLContractInfoBiz>
    {
        private ZLContractCtl part;
        public ZLContractForm_2J1()
        {
            part = new ZLContractCtl();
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
    /// Lease form bound to the ZLContractInfoBiz in the MELROLIX namespace.
    /// </summary>
    public class ZLContractForm_MELROLIX : CustomContractFlowForm<MELROLIX.ZLContractInfoBiz, ZLContractCtl>
    {
        #region build asm组件设计

        /// <summary>
        /// Chains with an empty ID and a null context, so the caption is applied on both
        /// constructor paths.
        /// </summary>
        public ZLContractForm_MELROLIX()
            : this(string.Empty, (MyContext)null)
        {
        }

        public ZLContractForm_MELROLIX(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {

            SetFormCaption("租赁合同信息");
        }

        #endregion
    }
}
