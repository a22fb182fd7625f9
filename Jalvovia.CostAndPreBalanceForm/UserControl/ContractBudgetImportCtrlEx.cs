/*
 * Extends the contract budget import control by replacing the budget book list after the base
 * constructor has built the layout. The old list is detached from its parent, and the field is
 * pointed at a new BudgetBookListModifyCtrlEx. The new list is docked to fill, shows its action
 * buttons, and starts with no business object or context. It is wired to the base's focus-changed
 * handler and placed into panel_BudgetList where the old list was.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraPivotGrid;

using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;

using Jalvovia.BaseForm;
using Jalvovia.BizInterface;

using Jalvovia.Dlg;
using Jalvovia.ImportTendOffer.Factory;



namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 合同造价预算控件【扩展功能】
    /// 【合同造价预算-预算项目关联】
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ContractBudgetImportCtrlEx : ContractBudgetImportCtrl
    {
        /// <summary>
        /// 初始化【合同造价预算控件】
        /// </summary>
        public ContractBudgetImportCtrlEx() : base()
        {
            #region 【合同抽取预算控件】
            // Detaching first takes the base-built list out of panel_BudgetList, so only the new
            // list sits in the panel under fill docking.
            this.budgetBookListModifyCtrl1.Parent = null;
            this.budgetBookListModifyCtrl1 = null;
            this.budgetBookListModifyCtrl1 = new BudgetBookListModifyCtrlEx();
            this.budgetBookListModifyCtrl1.ActionButtonVisible = true;
            this.budgetBookListModifyCtrl1.AutoScroll = true;
            this.budgetBookListModifyCtrl1.BizObject = null;
            this.budgetBookListModifyCtrl1.Caption = null;
            this.budgetBookListModifyCtrl1.Context = null;
            this.budgetBookListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetBookListModifyCtrl1.Location = new Point(2, 2);
            this.budgetBookListModifyCtrl1.Name = "budgetBookListModifyCtrl1";
            this.budgetBookListModifyCtrl1.ReadOnly = false;
            this.budgetBookListModifyCtrl1.Size = new System.Drawing.Size(199, 380);
            this.budgetBookListModifyCtrl1.TabIndex = 0;
            // The handler has to be attached again because it was subscribed on the discarded
            // instance. Without this, focus changes in the new tree would not reach the handler.
            this.budgetBookListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(budgetBookListModifyCtrl1_OnTreeFocusedNodeChanged);
            this.panel_BudgetList.Controls.Add(this.budgetBookListModifyCtrl1);
            #endregion
        }
    }
}
