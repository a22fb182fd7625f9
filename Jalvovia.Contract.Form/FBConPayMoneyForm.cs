/*
 * Subcontract payment registration form built on the shared payment form: it sets the contract
 * class to subcontract, sets its own caption, and shows a contact field bound to the same binding
 * source as the rest of the form.
 */
using System.Windows.Forms;

namespace Jalvovia.Contract.Form
{
    public class FBConPayMoneyForm :ConPayMoneyForm
    {
        public FBConPayMoneyForm()
            : this(string.Empty, null)
        { 
        }

        public FBConPayMoneyForm(string _ID, Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            base.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同付款登记");

            //设置联系人可编辑
            this.Edit_ManContact.Visible = true;
            // The binding formats the value both ways, so the text box reads and writes the
            // ManContact member of whatever record bindingSource holds at the time.
            this.Edit_ManContact.DataBindings.Add(new Binding("Text", bindingSource, "ManContact", true));
            this.Label_ManContact.Visible = true;

        }
    }
}
