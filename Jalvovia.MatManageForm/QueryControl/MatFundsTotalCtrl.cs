/*
 * Shows a banded grid query of material fund totals, with columns grouped into labelled bands,
 * numbers formatted and equal Subject cells merged. The bizObject constructor fills BindList
 * through InitBindLayOut and then narrows the period selector. InitForm runs the base setup first,
 * then sets the format and merging of each column.
 */
using System;
using System.Collections.Generic;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz;
using DevExpress.Utils;
namespace Jalvovia.MatManageForm.QueryControl
{
    public class MatFundsTotalCtrl : BaseBindGridViewQueryCtrl
    {
        /// <summary>
        /// Builds no band layout; only the bizObject constructor fills BindList.
        /// </summary>
        public MatFundsTotalCtrl()
		{
		}
		public MatFundsTotalCtrl(object bizObject):base(bizObject)
		{
            InitBindLayOut();
            // Limits the period selector to the single show type 0.
            this.periodSelectCtrl1.ShowType = new int[] { 0 };
		}
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            // Cells merge only when this view-level switch is on, so the per-column AllowMerge
            // values below have no effect without it.
            bandedGridView1.OptionsView.AllowCellMerge = true;
            foreach (GridColumn column in bandedGridView1.Columns)
            {
                // Every column except the three text key columns shows as a number with "{0:n}",
                // so 1234.5 reads as 1,234.50 under an en-US culture.
                if (column.FieldName != "Subject" && column.FieldName != "MatName" && column.FieldName != "Code")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:n}";
                }
                // Only Subject merges, so adjacent rows with the same Subject share one cell while
                // Code and MatName stay one per row.
                if (column.FieldName == "Subject")
                {
                    column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                }
                else
                {
                    column.OptionsColumn.AllowMerge = DefaultBoolean.False;
                }
            }
        }
        public override void InitBindLayOut()
        {
            // A new list replaces the old one, so calling this again does not add the bands twice.
            this.BindList = new List<BindGridLayoutItem>();
            // Items 4 and 5 carry MId 3, and items 7 and 8 carry MId 6. These are the Ids of the
            // two items that list no columns of their own.
            BindGridLayoutItem[] items = new BindGridLayoutItem[] {
                 new BindGridLayoutItem()
                 {
                     // FixedStyle.Left pins this band, with its key columns, at the left edge
                     // while the grid scrolls sideways.
                     Caption = " ", Id = 0, FixedStyle = FixedStyle.Left, BandedGridColumList = new string[]{"Subject","Code","MatName"}
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "上月余额(元)", Id = 1, BandedGridColumList = new string[]{"QCYZ","QCJZ"}
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "收入(原值=净值)", Id = 2, BandedGridColumList = new string[]{"GSWG","GSNB","JGL","ZG"}
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "耗用", Id = 3
                 },
                new BindGridLayoutItem()
                 {
                     Caption = " ", Id = 4, MId = 3, BandedGridColumList = new string[]{"GC","FGC","DL","HZ","TX"}
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "报损报废", Id = 5, MId = 3, BandedGridColumList = new string[]{"BSYZ","BSJZ"}
                 },
                 new BindGridLayoutItem()
                 {
                     Caption = "拨出", Id = 6
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "公司外部", Id = 7, MId = 6, BandedGridColumList = new string[]{"BCWBYZ","BCWBJZ"}
                 },
                new BindGridLayoutItem()
                 {
                     Caption = "公司内部", Id = 8, MId = 6, BandedGridColumList = new string[]{"BCNBYZ","BCNBJZ"}
                 },    
                new BindGridLayoutItem()
                 {
                     Caption = "盘点情况", Id = 9, BandedGridColumList = new string[]{"QMYZ","QMJZ"}
                 } 
            };
            // BindList keeps the order of the array above.
            for (int i = 0; i < items.Length; i++)
            {
                this.BindList.Add(items[i]);
            }
          
        }
    }
}
