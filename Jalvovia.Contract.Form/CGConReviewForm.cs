/*
 * Specializes the shared review-registration form for purchase contracts by setting its contract
 * type and caption.
 */
namespace Jalvovia.Contract.Form
{
    public class CGConReviewForm : ConReviewForm
    {
        public CGConReviewForm()
            : this(string.Empty, null)
        { 
        }

        /// <summary>
        /// The base sees the inherited contract type during its own constructor; the purchase value
        /// applies afterward.
        /// </summary>
        public CGConReviewForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Purchase contract category (CGHT), matching the caption below.
            base.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同评审登记");


        }
    }
}
