/*
 * Specializes the shared payment-registration form for purchase contracts; only the contract type
 * and caption are set here.
 */
namespace Jalvovia.Contract.Form
{
    public class CGConPayMoneyForm : ConPayMoneyForm
    {
        public CGConPayMoneyForm()
            : this(string.Empty, null)
        { 
        }

        /// <summary>
        /// The assignments follow the base constructor, which receives the id and context
        /// unchanged.
        /// </summary>
        public CGConPayMoneyForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Purchase contract category (CGHT), matching the caption set below.
            base.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同付款登记");


        }
    }
}
