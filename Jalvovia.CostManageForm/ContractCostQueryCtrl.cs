/*
 * Shows contract cost query results in an editable grid built by the base report control. After
 * the base sets up the columns, it pins PrjName and Code to the left and gives the money columns a
 * numeric display format. The cost analysis tree also creates it as a detail ledger: that caller
 * builds the query object, calls InitForm, executes the query and rebinds.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query.Item;
using Jalvovia.Dlg;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;

using System.ComponentModel;

namespace Jalvovia.CostManageForm
{
    [ToolboxItem(false)]
    public class ContractCostQueryCtrl : CustomGridReportListCtrl
    {
        public ContractCostQueryCtrl()
            : base()
        {
        }

        public ContractCostQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }

        public override void InitForm(Type T)
        {
            // Editing is switched on before base.InitForm builds the columns, so the setup runs on
            // an already editable view.
            this.gridView1.OptionsBehavior.Editable = true;

            base.InitForm(T);

            foreach (GridColumn item in this.gridView1.Columns)
            {
                // Left-fixed columns stay in view while the rest of the grid scrolls sideways.
                if (item.FieldName == "PrjName" || item.FieldName == "Code")
                {
                    item.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                if (item.FieldName == "JiafangProjectValue" || 
                    item.FieldName == "JiafangCompensationValue" || 
                    item.FieldName == "JiafangChangeValue"||
                    item.FieldName == "JiafangAffirmValue"  ||
                    item.FieldName == "TaxMoney" ||
                    item.FieldName == "OtherMoney" ||
                    item.FieldName == "SubMoney" ||
                    item.FieldName == "JiaFangShouldPayValue" )
                {
                    item.DisplayFormat.FormatType = FormatType.Numeric; ;
                    // The "n" format adds group separators and two decimals by the current
                    // culture, so 1234567.5 shows as 1,234,567.50 under en-US.
                    item.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
    }
}
