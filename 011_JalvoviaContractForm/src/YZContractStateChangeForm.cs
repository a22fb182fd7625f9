using System;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract.ConBiz;
using Jalvovia.Cbo;
using Csla.Core;
using Csla.Validation;
using Jalvovia.Contract.Form.UserControl;
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// Status-change forms all share ContractStateChangeBiz and ContractStateChangeCtrl, and differ
    /// only in ContractType. Each one scopes the control to one contract class.
    /// </summary>
    public class YZContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public YZContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            // ContractType is set before AddWinPart so the control is registered already scoped to
            // this class.
            part.ContractType = MContractClass.YZHT;
            AddWinPart(part);
        }
    }
    public class CBContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public CBContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.CBHT;
            AddWinPart(part);
        }
    }
    public class FBContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public FBContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.FBHT;
            AddWinPart(part);
        }
    }
    /// <summary>
    /// Works subcontracts use MContractClass.GC rather than FBHT, so their status changes stay
    /// separate from the general subcontract form.
    /// </summary>
    public class FBContractStateChangeForm_GC : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public FBContractStateChangeForm_GC()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.GC;
            AddWinPart(part);
        }
    }
    /// <summary>
    /// Labour subcontracts use MContractClass.Lw.
    /// </summary>
    public class FBContractStateChangeForm_Lw : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public FBContractStateChangeForm_Lw()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.Lw;
            AddWinPart(part);
        }
    }
    public class ZLContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public ZLContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.ZLHT;
            AddWinPart(part);
        }
    }
    public class CGContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public CGContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.CGHT;
            AddWinPart(part);
        }
    }
    public class QTContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public QTContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.QTHT;
            AddWinPart(part);
        }
    }
}
