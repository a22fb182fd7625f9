/*
 * Two multi-selection dialogs for one project, one over amount subjects and one over CS subjects.
 * Each loads its list by project id in the constructor and rebinds at once. Both override cell
 * drawing the same way: the RemainAmount column gets a pale yellow back colour, and negative
 * values are drawn in red.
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
    public class SelectProjectAmountListDlgEx : MultiSelectDlg<ProjectAmountListQueryListBiz, ProjectAmountSubjectQueryItem>
    {
        public SelectProjectAmountListDlgEx(string prjId)
        {
            _list = ProjectAmountListQueryListBiz.GetByPrjId(prjId);
            Rebind();
        }


        /// <summary>
        /// Cells outside RemainAmount return before any styling. The back colour is set on the
        /// column's AppearanceCell, so it applies to the whole column rather than to the one cell
        /// being drawn. Negative values such as -120 are then drawn in red, with Handled set so the
        /// grid skips its own text.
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
    public class SelectProjectCSItemListDlgEx : MultiSelectDlg<ProjectCSItemListQueryListBiz, ProjectCSSubjectQueryItem>
    {
        public SelectProjectCSItemListDlgEx(string prjId)
        {
            _list = ProjectCSItemListQueryListBiz.GetByPrjId(prjId);
            Rebind();
        }


        /// <summary>
        /// This uses the same rule as the amount dialog. Only RemainAmount is styled, values below
        /// zero get red text, and zero and positive values keep the default text. Any exception
        /// from the double cast is swallowed.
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
