/*
 * Specializes the shared review-registration form for internal contracts, setting contract type
 * and caption in the constructor.
 */
namespace Jalvovia.Contract.Form
{
    public class CBConReviewForm : ConReviewForm
    {
        /// <summary>
        /// Chains with an empty id and null context, so the main constructor's steps always run.
        /// </summary>
        public CBConReviewForm()
            :this(string.Empty,null)
        { 
        }

        public CBConReviewForm(string _ID,Platform.MyContext _myContext)
            :base(_ID,_myContext)
        {
            // Internal contract category (CBHT), matching the caption below.
            base.contractType =MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同评审登记");

        }
    }
}
