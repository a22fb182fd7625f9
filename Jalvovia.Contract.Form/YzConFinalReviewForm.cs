/*
 * Binds the shared termination-evaluation form to owner contracts and sets the matching window
 * caption.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class YzConFinalReviewForm :ConFinalReviewForm
    {
        /// <summary>
        /// Chains with an empty id and a null context, so this constructor repeats the same setup.
        /// </summary>
        public YzConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        public YzConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Owner contract category (YZHT), matching the caption set below.
            base.contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同终止评价");

        }
    }
}
