/*
 * Specializes the shared payment-registration form for lease contracts by fixing its contract type
 * and caption.
 */
namespace Jalvovia.Contract.Form
{
    public class ZLConPayMoneyForm : ConPayMoneyForm
    {
        /// <summary>
        /// Passes an empty id and a null context to the main constructor below.
        /// </summary>
        public ZLConPayMoneyForm()
            : this(string.Empty, null)
        { 
        }

        public ZLConPayMoneyForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Lease contract category (ZLHT), matching the caption set below.
            base.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同付款登记");

        }
    }
}
