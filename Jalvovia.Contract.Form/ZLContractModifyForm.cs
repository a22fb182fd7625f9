/*
 * Defines the change-registration form for lease contracts: a ContractModifyForm preset with
 * ZL_CONTRACT and its caption.
 */
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 租赁合同变更、补正
    /// </summary>
    public class ZLContractModifyForm : ContractModifyForm
    {
        public ZLContractModifyForm()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        /// Receives an empty ID and a null context when called from the parameterless constructor.
        /// </summary>
        public ZLContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同变更登记");
        }
    }
}
