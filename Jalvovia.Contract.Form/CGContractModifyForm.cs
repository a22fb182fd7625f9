namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 采购合同变更、补正
    /// </summary>
    public class CGContractModifyForm : ContractModifyForm
    {
        public CGContractModifyForm()
            : this(string.Empty, null)
        {
        }

        public CGContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Purchase changes use MContractClass.CG_CONTRACT, assigned only after the base constructor has
            // run.
            contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同变更登记");
        }
    }
}
