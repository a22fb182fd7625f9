/*
 * Owner contract payment registration form: it sets the contract class to owner contract and sets
 * the caption.
 */
using Jalvovia.Core;
using Jalvovia.Contract.SCSM;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Platform;
using Jalvovia.Core.Interface;


namespace Jalvovia.Contract.Form
{
    public class YzConPayMoneyForm :ConPayMoneyForm
    {
        /// <summary>
        /// Chains to the main constructor with an empty ID and a null context.
        /// </summary>
        public YzConPayMoneyForm()
            :this(string.Empty,null)
        { 
        }

        public YzConPayMoneyForm(string _ID,MyContext _myContext)
            :base(_ID,_myContext)
        {
            base.contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同付款登记");


        }
    }
}
