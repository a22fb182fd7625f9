/*
 * Grid report control for fee input detail rows. After the base class builds the columns, InitForm
 * locks them and formats the material money columns. A hyperlink click opens the focused row's
 * instance form.
 */
namespace Jalvovia.CostManageForm
{
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.CostManageBiz;
    using Jalvovia.CostManageBiz.Query;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class CostFactFeeInputDetailQueryCtrl : CustomGridReportListCtrl
    {
        #region IBaseListControl 成员

        public override void InitForm(System.Type T)
        {
            // The view must be editable for any column's AllowEdit to take effect. Every column is
            // then locked, which leaves Code as the only editable one, pinned to the left.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            
            foreach (GridColumn clm in gridView1.Columns)
            {
                clm.OptionsColumn.AllowEdit = false;
                if (clm.FieldName=="Code")
                {
                    clm.OptionsColumn.AllowEdit = true;
                    clm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                if (clm.FieldName == "MatPrice" || clm.FieldName == "MatAmount" || clm.FieldName == "MatTotal")
                {
                    // The n format adds group separators and the culture's default decimals; for
                    // example, 1234.5 shows as 1,234.50 under en-US.
                    clm.DisplayFormat.FormatType = FormatType.Numeric;
                    clm.DisplayFormat.FormatString = "{0:n}";
                }
            }    
        }
        #endregion

        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // If there is no focused row, or the row does not implement IId, the click does
            // nothing.
            if (gridView1.GetFocusedRow() is IId)
                FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
        }
    }
}
