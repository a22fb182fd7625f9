/*
 * A grid report control for amortization values that is hidden from the designer toolbox. Its
 * InitForm makes the grid view editable, runs the base grid setup and then applies numeric display
 * formatting to seven value columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Csla;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using Jalvovia.BaseBizForm;
using Jalvovia.BizInterface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using Jalvovia.MatManageBiz;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using Jalvovia.Platform;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Mat摊销查询
    /// </summary>
    [ToolboxItem(false)]
    public class ZZMatAmortizeQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 摊销率窗体
        /// </summary>
        /// <param name="obj"></param>
        public ZZMatAmortizeQueryCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="T"></param>
        public override void InitForm(Type T)
        {
            // Editing is switched on before the base setup runs rather than after it.
            this.gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn column in this.gridView1.Columns)         
            {
                // Only these seven field names, with "Reate" matched exactly as spelled, get
                // "{0:n}" formatting, e.g. 1234.5 shows as 1,234.50 under a culture with two
                // decimal digits. Other columns keep whatever format the base setup gave them.
                if (column.FieldName == "ThisAmortizeValue" || column.FieldName == "PreOriValue" || column.FieldName == "PreNetValue"
                    || column.FieldName == "Reate" || column.FieldName == "Amount" || column.FieldName == "ThisOriValue" || column.FieldName == "ThisNetValue")
                {
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
    }
}
