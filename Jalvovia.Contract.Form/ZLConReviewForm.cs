/*
 * Specializes the shared review-registration form for lease contracts, setting its contract type
 * and caption on construction.
 */
namespace Jalvovia.Contract.Form
{
    public class ZLConReviewForm : ConReviewForm
    {
        public ZLConReviewForm()
            : this(string.Empty, null)
        { 
        }

        /// <summary>
        /// The base constructor finishes before the lease type and caption are applied.
        /// </summary>
        public ZLConReviewForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Lease contract category (ZLHT), matching the caption below.
            base.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同评审登记");

        }
    }
}
