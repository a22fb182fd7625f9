/*
 * Specializes the shared payment-registration form for internal contracts by fixing its contract
 * type and caption.
 */
namespace Jalvovia.Contract.Form
{
    public class CBConPayMoneyForm :ConPayMoneyForm
    {
        public CBConPayMoneyForm()
            :this(string.Empty,null)
        { 
        }

        /// <summary>
        /// Both values are set only after the base constructor has finished with the id and
        /// context.
        /// </summary>
        public CBConPayMoneyForm(string _ID,Platform.MyContext _myContext)
            :base(_ID,_myContext)
        {
            // Internal contract category (CBHT), matching the caption below.
            base.contractType =MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同付款登记");

        }
    }
}
