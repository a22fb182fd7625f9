/*
 * Binds the shared termination-evaluation form to the other-contract category and sets the caption
 * to match.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class QTConFinalReviewForm :ConFinalReviewForm
    {
        public QTConFinalReviewForm()
            :this(string.Empty,null)
        {
        }
        /// <summary>
        /// The id and context go straight to the base; this constructor adds only the two settings.
        /// </summary>
        public QTConFinalReviewForm(string _ID, MyContext _myContext)
            :base(_ID, _myContext)
        {
            // Other contract category (QTHT), matching the caption set below.
            base.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同终止评价");

        }
    }
}
