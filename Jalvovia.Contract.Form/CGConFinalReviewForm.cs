/*
 * Binds the shared termination-evaluation form to purchase contracts and titles the window to
 * match.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class CGConFinalReviewForm :ConFinalReviewForm
    {
        /// <summary>
        /// Passes an empty id and a null context on, so both constructors end in the same setup.
        /// </summary>
        public CGConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        public CGConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Purchase contract category (CGHT), matching the caption set below.
            base.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同终止评价");

        }
    }
}
