/*
 * Hosts a fenbao budget list editor for one contract inside the base modify form. InitForm builds
 * the list control, loads the contract's FenbaoItemListEx into it and docks it in panel_Main, and
 * ApplyEdit, CanSave and DoSave then all work on that control's BizObject. Closing the form
 * prompts to save whenever CanSave reports savable data. The _SELRANEX subclass repeats the same
 * load with a different list control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BizSelect;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;


namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// （标段）分包预算增删改查界面，包含一个FenbaoBudgetDetailListModifyCtrl
    /// </summary>
    public class FenbaoBudgetDetailModifyForm : BaseModifyForm
    {
        /// <summary>
        /// Assigned in InitForm; ApplyEdit, CanSave and DoSave use it without a null check.
        /// </summary>
        protected UserControl.FenbaoBudgetDetailListModifyCtrl Ctrl;

        FenbaoBudgetContractQueryItem _contractInfo = null;
        public FenbaoBudgetContractQueryItem ContractInfo
        {
            get { return _contractInfo; }
            set { _contractInfo = value; }
        }

        /// <summary>
        /// The Save button is hidden while Commit, Files, Postil and Print are shown; the close
        /// handler registered here is where the save prompt appears.
        /// </summary>
        public FenbaoBudgetDetailModifyForm(FenbaoBudgetContractQueryItem contractInfo)
        {
            ContractInfo = contractInfo;
            panel_Condition.Visible = false;

            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btPostil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            this.FormClosing += new FormClosingEventHandler(this.FlowForm_FormClosing);
        }
        public override bool InitForm()
        {
            Ctrl = new Jalvovia.CostAndPreBalanceForm.UserControl.FenbaoBudgetDetailListModifyCtrl();
            Ctrl.ContractInfo = ContractInfo;
            // The list is loaded by contract id, and its MId is set to the same id through
            // IParentId before Rebind.
            Ctrl.BizObject = FenbaoItemListEx.GetByContractId(ContractInfo.ContractId);
            (Ctrl.BizObject as Jalvovia.Core.Interface.IParentId).MId = ContractInfo.ContractId;
            Ctrl.Rebind();
            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            return true;
        }

        /// <summary>
        /// Pending edits in the list control are applied before the base form's own.
        /// </summary>
        public override void ApplyEdit()
        {
            Ctrl.ApplyEdit();
            base.ApplyEdit();
        }

        /// <summary>
        /// False when no list is loaded; otherwise the base check, the list's IsSavable and not
        /// ReadOnly must all hold.
        /// </summary>
        public override bool CanSave()
        {
            if (Ctrl.BizObject == null)
                return false;
            bool canSave = base.CanSave();
            canSave = canSave && (Ctrl.BizObject as Jalvovia.CostAndPreBalanceBiz.FenbaoItemListEx).IsSavable && !ReadOnly;
            return canSave;
        }

        protected override bool DoSave()
        {
            // DlgWaiting stays null if GetInstance fails, hence the null check in finally;
            // otherwise the wait form is closed whether or not saving throws.
            ThreadWaitForm DlgWaiting = null;
            try
            {
                DlgWaiting = ThreadWaitForm.GetInstance("正在保存数据...");
                // Edits are applied, then the current project's id, code and name are stamped onto
                // the list before Save.
                ApplyEdit();
                (Ctrl.BizObject as Core.Interface.IPrj).PrjId = base.Context.CurrPrjInfo.Id;
                (Ctrl.BizObject as Core.Interface.IPrj).PrjCode = base.Context.CurrPrjInfo.Code;
                (Ctrl.BizObject as Core.Interface.IPrj).PrjName = base.Context.CurrPrjInfo.Name;
                // Save returns the saved list, which replaces BizObject so later edits and rebinds
                // use it.
                Ctrl.BizObject = (Ctrl.BizObject as FenbaoItemListEx).Save();
                Ctrl.Rebind();
                return true;                
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text and returns false instead of throwing.
                MessageBox.Show(ex.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                if (DlgWaiting != null)
                    DlgWaiting.EndWaitForm();
            }
        }

        /// <summary>
        /// The close proceeds by default. The prompt appears only when CanSave is true: Yes saves
        /// and cancels the close if Save returns false, No closes without saving, and Cancel keeps
        /// the form open.
        /// </summary>
        protected virtual void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            ApplyEdit();

            if (CanSave())
            {
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Save())
                            e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

    }

    public class FenbaoBudgetDetailModifyForm_SELRANEX : FenbaoBudgetDetailModifyForm
    {
        public FenbaoBudgetDetailModifyForm_SELRANEX(FenbaoBudgetContractQueryItem contractInfo)
            : base(contractInfo)
        {
        }

        public override bool InitForm()
        {
            // Same loading as the base form, but with the _SELRANEX list control.
            Ctrl = new Jalvovia.CostAndPreBalanceForm.UserControl.FenbaoBudgetDetailListModifyCtrl_SELRANEX();
            Ctrl.ContractInfo = ContractInfo;
            Ctrl.BizObject = FenbaoItemListEx.GetByContractId(ContractInfo.ContractId);
            (Ctrl.BizObject as Jalvovia.Core.Interface.IParentId).MId = ContractInfo.ContractId;
            Ctrl.Rebind();
            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            return true;
        }
    }
}
