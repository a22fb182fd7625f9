/*
 * Variant of the shared contract explanation form that changes only how the main contract is
 * chosen. It passes the contract type, context, owner and business object to GetMContractCode and
 * returns that call's result.
 */
using System.Windows.Forms;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form.SCSM
{
    /// <summary>
    /// 合同交底登记(只列还没有交底的合同)
    /// </summary>
    public class ConExplanationForm : Jalvovia.Contract.Form.ConExplanationForm
    {
        /// <summary>
        /// The parameterless form starts with an empty id and a null context.
        /// </summary>
        public ConExplanationForm() : this(string.Empty, null) { }

        public ConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
        }

        protected override bool SelectMContract(Control owner)
        {
            return ConCodeSelect.GetMContractCode(contractType, Context, owner, BizObject);
        }
    }
}
