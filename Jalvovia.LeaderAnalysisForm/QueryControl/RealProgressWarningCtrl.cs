/*
 * A grid report of real progress warnings. PlanMonth cells are drawn in red when the row's Flag is
 * 1, and the PrjName column is pinned to the left. Clicking a hyperlink builds a detail control
 * with a new detail list keyed by the focused row's PlanID. It executes and rebinds that control,
 * then shows it in a trace dialog anchored to the clicked control.
 */
using System;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.LeaderAnalysisBiz;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;
using Jalvovia.Core.Interface;


namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    public partial class RealProgressWarningCtrl : CustomGridReportListCtrl
    {
        public RealProgressWarningCtrl()
        {
            this.gridView1.OptionsBehavior.Editable = true;
            this.CanSelectMonth = false;
            // The handler is attached once in the constructor, so every cell drawn by gridView1
            // passes through it.
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
        }

        /// <summary>
        /// Cell画字

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "PlanMonth")
            {
                // Flag is unboxed straight to int, so each row needs a non-null int there; null or
                // another numeric type throws.
                int overdueFlag = (int)view.GetRowCellValue(e.RowHandle, "Flag");
                if (overdueFlag == 1)      //红色是1则1显示
                {
                    System.Drawing.Brush brush = System.Drawing.Brushes.Red;
                    System.Drawing.Rectangle r = e.Bounds;
                    // Setting Handled replaces the default drawing with the red text. Rows with
                    // any other Flag, such as 0, keep the normal drawing.
                    e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// 列固定在左边

        /// </summary>
        /// <param name="T"></param>
        public override void InitForm(Type T)
        {
            // The base call runs first, and pinning then applies to the columns gridView1 holds
            // after it.
            base.InitForm(T);
            foreach (GridColumn column in gridView1.Columns)
            {
                if(column.FieldName == "PrjName")
                {
                    column.Fixed = FixedStyle.Left;
                }
            }
        }

        /// <summary>
        /// 点击进入预警明细界面

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string PlangId = "";
            // The PlanID cell is cast to string, so it must hold a string or null.
            PlangId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PlanID");
            RealProgressWarningDetailCtrl ctrl = new RealProgressWarningDetailCtrl();
            ctrl.InitForm(typeof(RealProgressWarningDetailItemBiz));
            // Each click gets a new list, and PlangId is set on it before Execute so the query
            // runs for the clicked plan.
            RealProgressWarningDetailList detailList = RealProgressWarningDetailList.New();
            ctrl.BizObject = detailList;
            (ctrl.BizObject as RealProgressWarningDetailList).PlangId = PlangId;
            (ctrl.BizObject as IExecute).Execute();
            // Rebind follows Execute so the dialog opens showing the loaded details.
            ctrl.Rebind();
            BaseBizForm.TraceFloatForm.ShowTraceDialogForm(ctrl, sender as System.Windows.Forms.Control, " 项目进度预警");
        }        
    }
}
