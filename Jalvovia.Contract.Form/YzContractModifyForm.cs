/*
 * Defines the change-registration form for owner contracts: a ContractModifyForm preset with
 * YZ_CONTRACT and its caption.
 */
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 业主合同变更、补正
    /// </summary>
    public class YzContractModifyForm : ContractModifyForm
    {
        public YzContractModifyForm()
            : this(string.Empty, null)
        {
        }

        public YzContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Assigned only after the base constructor has run, as in the other contract-change
            // forms.
            contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同变更登记");
        }
    }
}
