/*
 * Reuses the contract budget import layout but re-initialises its lists for subject books, fee
 * items and amount items. InitForm runs the base setup first, then gives each list the row type it
 * should show. It hides the action buttons on every list except the total fee list.
 */
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.BizSelect;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.ImportTendOffer.Factory;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using Jalvovia.BaseForm;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.BizInterface;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 合同造价预算控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubjectBudgetImportCtrl : ContractBudgetImportCtrl
    {
        /// <summary>
        /// 初始化【合同造价预算控件】
        /// </summary>
        public SubjectBudgetImportCtrl()
            : base()
        {
        }

        /// <summary>
        /// The argument is ignored, so this overload builds the same control as the parameterless
        /// constructor.
        /// </summary>
        public SubjectBudgetImportCtrl(object obj)
            : base()
        {
           
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            // These calls come after base.InitForm, so the row types and button visibility set
            // here are the final ones for each list.
            this.budgetBookListModifyCtrl1.InitForm(typeof(SubjectBookInfo));
            this.budgetBookListModifyCtrl1.ActionButtonVisible = false;

            this.projectTotalFeeListModifyCtrl1.InitForm(typeof(BudgetFeeItem));
            this.projectAmountListModifyCtrl1.InitForm(typeof(ProjectAmountItem));
            this.projectAmountListModifyCtrl1.ActionButtonVisible = false;

            // The CS fee and other fee lists use the same ProjectAmountItem row type as the amount
            // list.
            this.projectCSFeeListModifyCtrl1.InitForm(typeof(ProjectAmountItem));
            this.projectCSFeeListModifyCtrl1.ActionButtonVisible = false;

            this.projectOtherFeeListModifyCtrl1.InitForm(typeof(ProjectAmountItem));
            this.projectOtherFeeListModifyCtrl1.ActionButtonVisible = false;
        }

    }
}
