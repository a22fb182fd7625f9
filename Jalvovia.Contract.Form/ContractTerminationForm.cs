/*
 * Flow form for ContractTerminationBiz whose constructor creates a ContractTerminationCtrl and
 * adds it as the form's part; it sets no caption and overrides nothing.
 */
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract.ConBiz;
using Csla.Core;
using Csla.Validation;

namespace Jalvovia.Contract.Form
{
    public class ContractTerminationForm : CustomFlowForm<ContractTerminationBiz>
    {
        ContractTerminationCtrl part;
        public ContractTerminationForm()
        {
            part = new ContractTerminationCtrl();
            AddWinPart(part);
        }
    }
}
