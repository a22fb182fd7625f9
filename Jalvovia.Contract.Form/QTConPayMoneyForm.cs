/*
 * Specializes the shared payment-registration form for the other-contract category by fixing its
 * contract type and caption.
 */
namespace Jalvovia.Contract.Form
{
    public class QTConPayMoneyForm :ConPayMoneyForm
    {
        /// <summary>
        /// Chains through the main constructor with an empty id and no context.
        /// </summary>
        public QTConPayMoneyForm()
            : this(string.Empty, null)
        { 
        }

        public QTConPayMoneyForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Other contract category (QTHT), matching the caption set below.
            base.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同付款登记");

        }
    }
}
