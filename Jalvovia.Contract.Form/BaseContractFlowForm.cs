/*
 * Flow form base restricted to business types deriving from ContractInfoBiz<T>; it adds no members
 * of its own.
 */
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    public class BaseContractFlowForm<T> : CustomFlowForm<T> where T : ContractInfoBiz<T>
    {
        public BaseContractFlowForm()
        {
        }
    }
}
