/*
 * Specializes the shared review-registration form for owner contracts; the constructor fixes the
 * contract type and sets the caption.
 */
using Jalvovia.Core;
using Jalvovia.Contract.SCSM;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Platform;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form
{
    public class YzConReviewForm : ConReviewForm
    {
        public YzConReviewForm()
            :this(string.Empty,null)
        { 
        }

        /// <summary>
        /// Both assignments run after the base constructor, so any base setup that reads the
        /// contract type sees the inherited value.
        /// </summary>
        public YzConReviewForm(string _ID,MyContext _myContext)
            :base(_ID,_myContext)
        {
            // Owner contract category (YZHT), matching the caption below.
            base.contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同评审登记");


        }
    }
}
