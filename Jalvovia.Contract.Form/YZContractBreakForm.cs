using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract.ConBiz;
using Csla.Core;
using Csla.Validation;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Breach form for owner contracts. The control is scoped to MContractClass.YZ_CONTRACT before it is
    /// added.
    /// </summary>
    public class YZContractBreakForm : CustomFlowForm<ContractBreakBiz>
    {
        ContractBreakCtrl part;
        public YZContractBreakForm()
        {
            part = new ContractBreakCtrl();
            part.ContractType = MContractClass.YZ_CONTRACT;
            AddWinPart(part);
        }
    }
}
