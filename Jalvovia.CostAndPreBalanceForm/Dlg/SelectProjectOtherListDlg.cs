/*
 * Multi-selection dialog over one project's other-item subjects, loaded by project id and rebound
 * when constructed, with the remaining-price column highlighted.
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
    public class SelectProjectOtherListDlg : MultiSelectDlg<ProjectOtherItemListQueryListBiz, ProjectOtherSubjectQueryItem> 
    {
        public SelectProjectOtherListDlg(string prjId)
        {
            _list = ProjectOtherItemListQueryListBiz.GetByPrjId(prjId); 
            Rebind();
        }

        
        protected override void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                double val;
                // The styled column here is RemainTotalPrice1, not RemainAmount; other columns
                // leave drawing to the grid.
                if (e.Column.FieldName == "RemainTotalPrice1")
                {
                    val = (double)e.CellValue;
                }
                else
                {
                    return;
                }
                e.Column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                // Values below zero, e.g. -250, are drawn red, and Handled skips the default text.
                // Zero and positive values only get the yellow column colour. A cell value that is
                // not a boxed double makes the cast throw, and the empty catch leaves that cell to
                // default painting.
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
