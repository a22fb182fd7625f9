/*
 * Specializes the shared review-registration form for the other-contract category by setting
 * contract type and caption.
 */
namespace Jalvovia.Contract.Form
{
    public class QTConReviewForm : ConReviewForm
    {
        public QTConReviewForm()
            : this(string.Empty, null)
        { 
        }

        /// <summary>
        /// The contract type is assigned only after the base constructor has returned.
        /// </summary>
        public QTConReviewForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Other contract category (QTHT), matching the caption below.
            base.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同评审登记");

        }
    }
}
