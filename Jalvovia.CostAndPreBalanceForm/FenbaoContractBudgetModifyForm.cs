// Used by PrjCost4BudgetQuerCtrl: the subcontract budgets of the current project: on the left
// (Container1.Panel1) its subcontracts with their price before review (the contract price) and their budget
// (FBBudgetContractQueryList), on the right the budget items (CB_FenbaoItemList) of the focused subcontract.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 分包预算窗口
    /// </summary>
    public class FenbaoContractBudgetModifyForm : BaseModifyForm
    {
        public SplitContainerEx Container1;
        private UserControl.FenbaoBudgetContractListCtrl ContractCtrl;
        private UserControl.FenbaoContractDetailListModifyCtrl Ctrl;

        public FenbaoContractBudgetModifyForm()
        {
            this.Container1 = new SplitContainerEx();
            this.Container1.Parent = this.panel_Main;
            this.Container1.Dock = DockStyle.Fill;
            this.ContractCtrl = new UserControl.FenbaoBudgetContractListCtrl();
            this.ContractCtrl.Parent = this.Container1.Panel1;
            this.ContractCtrl.Dock = DockStyle.Fill;
            // Every focus change in the contract grid reloads the right side through
            // ContractChanged.
            this.ContractCtrl.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(ContractChanged);
            this.Ctrl = new UserControl.FenbaoContractDetailListModifyCtrl();
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            // Only panel_Main shows; the title and condition panels are hidden.
            this.panel_Title.Visible = false;
            this.panel_Condition.Visible = false;
        }

        /// <summary>
        /// 取当前项目的分包合同，右边显示焦点合同的预算明细
        /// </summary>
        public void ReLoadData()
        {
            // Context must be set and hold a current project before this call, as its Id selects
            // the contracts; Ctrl gets the same Context before any data loads.
            this.Ctrl.Context = this.Context;
            this.ContractCtrl.BizObject = FBBudgetContractQueryList.GetByPrjId(this.Context.CurrPrjInfo.Id);
            this.ContractCtrl.Rebind();
            // Called directly with nulls, which the handler ignores, so the right side is filled
            // for the row focused after the reload.
            ContractChanged(null, null);
        }

        private void ContractChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no focused row, or one of another type, list stays null and the detail control
            // is given null and rebound.
            FenbaoBudgetContractQueryItem item = this.ContractCtrl.gridView1.GetFocusedRow() as FenbaoBudgetContractQueryItem;
            FenbaoItemListEx list = null;
            if (item != null)
            {
                // The items are loaded by ContractId; ContractCode and ContractName are copied
                // from the focused row onto the list.
                list = FenbaoItemListEx.GetByContractId(item.ContractId);
                list.ContractCode = item.ContractCode;
                list.ContractName = item.ContractName;
            }
            this.Ctrl.BizObject = list;
            this.Ctrl.Rebind();
        }
    }
}
