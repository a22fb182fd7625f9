/*
 * Reworks the inherited query grid after the base initialisation. Column 0 becomes the report name
 * with a count in the footer, and column 3 becomes the type. Rows are grouped and sorted ascending
 * by column 3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Platform;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 巡查结果查询列表页面
    /// </summary>
    public class InstanceListForm : CorpInstanceQueryListForm
    {
        public InstanceListForm()
        {
              
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        public override bool InitForm()
        {
            // The grid setup below works on the columns built by the base initialisation; the base
            // return value does not change the result.
            base.InitForm();
            try
            {
                gridView1.OptionsView.ShowGroupPanel=true;
                gridView1.Columns[0].Caption = "报表名称";
                gridView1.Columns[0].SummaryItem.FieldName = gridView1.Columns[0].FieldName;
                // The footer shows the row count, e.g. 12 rows display as "12份".
                gridView1.Columns[0].SummaryItem.DisplayFormat = "{0}份";
                gridView1.Columns[0].SummaryItem.SummaryType = SummaryItemType.Count;
                gridView1.OptionsView.ShowFooter = true;
                gridView1.OptionsView.ShowGroupedColumns=true;
                gridView1.Columns[3].Caption = "类型";
                // GroupCount 1 together with the sort on column 3 below makes column 3 the single
                // grouping column, and ShowGroupedColumns keeps it visible in the rows.
                gridView1.GroupCount = 1;
                gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "",null, "")});
                gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { 
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo( gridView1.Columns[3], DevExpress.Data.ColumnSortOrder.Ascending)});
                
                return true;
            }
            catch (Exception ex)
            {
                // Any failure here, such as the grid having fewer than four columns, returns false
                // instead of throwing.
                return false;
            }
        }
    }
}
