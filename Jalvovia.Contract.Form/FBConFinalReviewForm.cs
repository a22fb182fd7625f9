/*
 * Binds the shared termination-evaluation form to subcontracts and sets the matching window
 * caption.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class FBConFinalReviewForm :ConFinalReviewForm
    {
        /// <summary>
        /// The empty id and null context go to the main constructor, which forwards them to the
        /// base.
        /// </summary>
        public FBConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        public FBConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Subcontract category (FBHT), matching the caption set below.
            base.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同终止评价");

        }
    }
}
