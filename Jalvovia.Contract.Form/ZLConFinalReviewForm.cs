/*
 * Binds the shared termination-evaluation form to lease contracts and titles the window to match.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class ZLConFinalReviewForm :ConFinalReviewForm
    {
        public ZLConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        /// <summary>
        /// Runs after the base constructor has taken the id and context, then fixes the lease
        /// category.
        /// </summary>
        public ZLConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Lease contract category (ZLHT), matching the caption set below.
            base.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同终止评价");

        }
    }
}
