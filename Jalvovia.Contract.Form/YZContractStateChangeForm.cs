/*
 * Eight workflow forms for contract status changes, one for each MContractClass value used here.
 * Each form's parameterless constructor creates its own ContractStateChangeCtrl, sets ContractType
 * and then hands the control to AddWinPart. No form keeps shared state or overrides any base
 * member, so loading, creating and saving records are all left to CustomFlowForm.
 */
using System;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract.ConBiz;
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
        /// <summary>
        /// Holds the control this form creates; it is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        ContractStateChangeCtrl part;
        public YZContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            // ContractType is set before AddWinPart so the control is registered already scoped to
            // this class.
            part.ContractType = MContractClass.YZ_CONTRACT;
            AddWinPart(part);
        }
    }
    public class CBContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        /// <summary>
        /// Same steps as the YZ form; only the constant assigned to ContractType changes.
        /// </summary>
        public CBContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.CB_CONTRACT;
            AddWinPart(part);
        }
    }
    public class FBContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        /// <summary>
        /// FB_CONTRACT here is separate from the FB_CONTRACT_GC and FB_CONTRACT_LW constants used
        /// by the two forms below.
        /// </summary>
        public FBContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.FB_CONTRACT;
            AddWinPart(part);
        }
    }
    /// <summary>
    /// Works subcontracts use MContractClass.FB_CONTRACT_GC rather than FBHT, so their status changes stay
    /// separate from the general subcontract form.
    /// </summary>
    public class FBContractStateChangeForm_GC : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public FBContractStateChangeForm_GC()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.FB_CONTRACT_GC;
            AddWinPart(part);
        }
    }
    /// <summary>
    /// Labour subcontracts use MContractClass.FB_CONTRACT_LW.
    /// </summary>
    public class FBContractStateChangeForm_Lw : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public FBContractStateChangeForm_Lw()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.FB_CONTRACT_LW;
            AddWinPart(part);
        }
    }
    public class ZLContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        /// <summary>
        /// Scoped to MContractClass.ZL_CONTRACT.
        /// </summary>
        public ZLContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.ZL_CONTRACT;
            AddWinPart(part);
        }
    }
    public class CGContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        public CGContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.CG_CONTRACT;
            AddWinPart(part);
        }
    }
    public class QTContractStateChangeForm : CustomFlowForm<ContractStateChangeBiz>
    {
        ContractStateChangeCtrl part;
        /// <summary>
        /// Last of the eight forms. A new contract class would need another copy of this class with
        /// its own constant.
        /// </summary>
        public QTContractStateChangeForm()
        {
            part = new ContractStateChangeCtrl();
            part.ContractType = MContractClass.QT_CONTRACT;
            AddWinPart(part);
        }
    }
}
