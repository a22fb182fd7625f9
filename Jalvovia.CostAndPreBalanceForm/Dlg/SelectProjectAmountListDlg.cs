/*
 * Single-selection dialog listing one project's amount subjects. The constructor loads them by
 * project id, and ReLoadData fetches them again using the stored id. The grid paints the
 * RemainAmount column pale yellow and draws negative remaining amounts in red.
 */
using System;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.CostAndPreBalanceBiz.Query;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectProjectAmountListDlg : SimpleSelectDlg<ProjectAmountListQueryListBiz, ProjectAmountSubjectQueryItem> 
    {
        private string _PrjId;
        public SelectProjectAmountListDlg(string prjId)
        {
            // Turns off the base dialog's SelectedOnDoubleClick option before the list is bound.
            this.SelectedOnDoubleClick = false;
            _PrjId = prjId;
            _list = ProjectAmountListManager.GetByPrjId(prjId);
            Rebind();
        }

        public void ReLoadData()
        {
            _list = ProjectAmountListQueryListBiz.GetByPrjId(_PrjId);
            Rebind();
        }
       

        /// <summary>
        /// Only RemainAmount cells are handled. For a value such as -3.5, the display text is drawn
        /// in red and Handled stops the default paint. A failed cast, such as on a null cell, is
        /// swallowed and the cell paints normally.
        /// </summary>
        protected override void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                double val;
                if (e.Column.FieldName == "RemainAmount")
                {
                    val = (double)e.CellValue;
                }
                else
                {
                    return;
                }
                e.Column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                if (val < 0)
                {
                    Brush brush = Brushes.Red;
                    Rectangle r = e.Bounds;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
                    e.Handled = true;
                }
            }
            catch (Exception)
            { }
           
        }
    }
}
