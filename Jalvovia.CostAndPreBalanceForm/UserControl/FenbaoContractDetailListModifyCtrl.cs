// Used by FenbaoContractDetailListModifyForm: the detail list (CB_FenbaoItemList) of one
// subcontract of the current project: a contract is picked above (SelectFenbaoContractDlg), its items
// (FenbaoItemListEx.GetByContractId) are edited in the grid of FenbaoBudgetDetailListModifyCtrl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Adds a contract picker panel above the inherited detail grid. Picking a subcontract of the
    /// context's current project loads that contract's item list, stores the contract's code and
    /// name on it and makes it the BizObject. It then rebinds through the parent BaseModifyForm if
    /// there is one, and otherwise rebinds only this control.
    /// </summary>
    [ToolboxItem(false)]
    public class FenbaoContractDetailListModifyCtrl : FenbaoBudgetDetailListModifyCtrl
    {
        private PanelControl panel_Contract;
        private LabelControl label_Contract;
        private ButtonEdit Edit_Contract;

        public FenbaoContractDetailListModifyCtrl()
        {
            this.panel_Contract = new PanelControl();
            this.label_Contract = new LabelControl();
            this.Edit_Contract = new ButtonEdit();
            this.label_Contract.Text = "分包合同";
            this.label_Contract.Location = new System.Drawing.Point(8, 10);
            this.Edit_Contract.Location = new System.Drawing.Point(70, 6);
            this.Edit_Contract.Size = new System.Drawing.Size(360, 21);
            this.Edit_Contract.Properties.ReadOnly = true;
            this.Edit_Contract.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Contract_ButtonClick);
            this.panel_Contract.Dock = DockStyle.Top;
            this.panel_Contract.Height = 34;
            this.panel_Contract.Controls.Add(this.label_Contract);
            this.panel_Contract.Controls.Add(this.Edit_Contract);
            this.Controls.Add(this.panel_Contract);
            // SendToBack keeps the panel at the back of the z-order, where docking is applied
            // first, so the panel claims the top 34-pixel strip before any fill-docked inherited
            // control.
            this.panel_Contract.SendToBack();
        }

        public override void Rebind()
        {
            FenbaoItemListEx list = this.BizObject as FenbaoItemListEx;
            // Shows code and name separated by a space, e.g. "FB-01 Steelwork". The text is empty
            // when BizObject is not a FenbaoItemListEx.
            this.Edit_Contract.Text = list == null ? "" : list.ContractCode + " " + list.ContractName;
            base.Rebind();
        }

        private void Edit_Contract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Without a context or a current project the button does nothing. Only that project's
            // subcontracts are offered.
            if (this.Context == null || this.Context.CurrPrjInfo == null) return;
            FloatForm fmContract = new FloatForm((Control)sender, new Dlg.SelectFenbaoContractDlg(this.Context.CurrPrjInfo.Id));
            if (fmContract.Execute())
            {
                // The dialog's Current is the chosen row. If it is null, BizObject is left
                // unchanged.
                ContractInfo objChoiced = (ContractInfo)((Dlg.SelectFenbaoContractDlg)fmContract.GridView).Current;
                if (objChoiced != null)
                {
                    // Code and name are stored on the loaded list so that Rebind can show them in
                    // the contract editor.
                    FenbaoItemListEx list = FenbaoItemListEx.GetByContractId(objChoiced.Id);
                    list.ContractCode = objChoiced.Code;
                    list.ContractName = objChoiced.Name;
                    this.BizObject = list;
                    // A parent BaseModifyForm rebinds the whole form. Without one, only this
                    // control is rebound.
                    if (ParentForm is Jalvovia.BaseForm.BaseModifyForm)
                        ((Jalvovia.BaseForm.BaseModifyForm)ParentForm).Rebind();
                    else
                        Rebind();
                }
            }
        }
    }
}
