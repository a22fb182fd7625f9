/*
 * Defines the change-registration form for internal contracting contracts: a ContractModifyForm
 * preset with CB_CONTRACT and its own caption.
 */
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 内部承包合同变更、补正
    /// </summary>
    public class CBContractModifyForm : ContractModifyForm
    {
        public CBContractModifyForm()
            : this(string.Empty, null)
        {
        }

        public CBContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Assigned only after the base constructor has run.
            contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同变更登记");
        }
    }
}
