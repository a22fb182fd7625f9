// Used by PrjCost4BudgetQuerCtrl: the subcontracts of a project with their budgeted money,
// a report grid over FBBudgetContractQueryList (rows FenbaoBudgetContractQueryItem).
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Replaces the inherited grid columns with six fixed columns and turns off the month selector.
    /// </summary>
    [ToolboxItem(false)]
    public class FenbaoBudgetContractListCtrl : CustomGridReportListCtrl
    {
        public FenbaoBudgetContractListCtrl()
        {
            this.CanSelectMonth = false;
            // Cleared first, so the grid shows only these six columns, in this order.
            gridView1.Columns.Clear();
            AddColumn("ContractCode", "合同编号");
            AddColumn("ContractName", "合同名称");
            AddColumn("YiFangName", "分包单位");
            AddColumn("FenbaoType", "分包类型");
            AddColumn("ContractValue", "合同金额");
            AddColumn("ContractBudgetValue", "预算金额");
        }

        /// <summary>
        /// FieldName binds the column to the property of that name on each row item, and Caption is
        /// its header.
        /// </summary>
        private void AddColumn(string fieldName, string caption)
        {
            GridColumn col = new GridColumn();
            col.FieldName = fieldName;
            col.Caption = caption;
            col.Visible = true;
            gridView1.Columns.Add(col);
        }
    }
}
