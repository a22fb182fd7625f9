/*
 * Binds the shared termination-evaluation form to internal contracts and sets the window caption
 * to match.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class CBConFinalReviewForm :ConFinalReviewForm
    {
        public CBConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        /// <summary>
        /// The base constructor runs first, so during its own setup it still sees the inherited
        /// contract type.
        /// </summary>
        public CBConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Internal contract category (CBHT), matching the caption set below.
            base.contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同终止评价");

        }
    }
}
