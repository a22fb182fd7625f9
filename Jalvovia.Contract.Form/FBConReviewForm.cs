/*
 * Specializes the shared review-registration form for subcontracts, fixing its contract type and
 * caption at construction.
 */
namespace Jalvovia.Contract.Form
{
    public class FBConReviewForm : ConReviewForm
    {
        public FBConReviewForm()
            : this(string.Empty, null)
        { 
        }

        /// <summary>
        /// Base construction completes before the subcontract type is assigned.
        /// </summary>
        public FBConReviewForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Subcontract category (FBHT), matching the caption below.
            base.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同评审登记");

        }
    }
}
