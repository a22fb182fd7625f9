/*
 * Multi-selection dialog over one project's CS subject items, loaded by project id and rebound in
 * the constructor. It shares its base, data source and RemainAmount drawing with
 * SelectProjectCSItemListDlgEx.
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
    public class SelectProjectCSListDlg : MultiSelectDlg<ProjectCSItemListQueryListBiz, ProjectCSSubjectQueryItem> 
    {
        public SelectProjectCSListDlg(string prjId)
        {
            _list = ProjectCSItemListQueryListBiz.GetByPrjId(prjId); 
            Rebind();
        }

        
        /// <summary>
        /// Only the RemainAmount column is styled: the column turns pale yellow, and the text turns
        /// red when the value is negative, e.g. -0.01. A value of exactly 0 keeps the default text,
        /// and cast failures are ignored.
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
