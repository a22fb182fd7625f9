/*
 * Shows material fee in/out query results in an editable grid. It pins Code to the left, formats
 * MatAmount, MatTotal and MatPrice as numbers, and opens the instance form for the focused row
 * when its hyperlink is clicked. The cost analysis tree creates it as a detail ledger and drives
 * InitForm, Execute and Rebind itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query.Item;
using Jalvovia.Dlg;
using Jalvovia.Platform;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageForm
{
    [ToolboxItem(false)]
    public class MatFeeInOutQueryCtrl : CustomGridReportListCtrl 
    {
        public MatFeeInOutQueryCtrl()
            : base()
        {
        }

        public MatFeeInOutQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }

        public override void InitForm(Type T)
        {
            this.gridView1.OptionsBehavior.Editable = true;

            base.InitForm(T);

            foreach (GridColumn item in this.gridView1.Columns)
            {
                // Code stays visible while the other columns scroll sideways.
                if (item.FieldName == "Code")
                {
                    item.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }

                if (item.FieldName == "MatAmount" || item.FieldName == "MatTotal" || item.FieldName == "MatPrice")
                {
                    item.DisplayFormat.FormatType= DevExpress.Utils.FormatType.Numeric;;
                    item.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Only focused rows that implement IId open a form, and their Id is passed on. Other
            // row types, or no focused row, do nothing.
            if (this.gridView1.GetFocusedRow() is IId )
                FlowFormUtil.ShowInstanceForm((this.gridView1.GetFocusedRow() as IId).Id);
            
        }

    }
}
