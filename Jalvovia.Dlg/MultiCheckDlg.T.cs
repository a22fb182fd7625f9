/*
 * A SimpleSelectDlg whose grid is editable only in a "Checked" column shown first, so each row's
 * check state is set in place.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 勾选多项的列表：每行的 Checked 列可勾选，List 为带勾选状态的列表
    /// </summary>
    public class MultiCheckDlg<T, C> : SimpleSelectDlg<T, C>
        where T : Csla.ReadOnlyListBase<T, C>
    {
        public MultiCheckDlg(T list)
            : base(list)
        {
            SelectedOnDoubleClick = false;
            GridColumn check = gridView1.Columns["Checked"];
            // Reuses the column created from C's attributes when it exists, otherwise adds a
            // visible one bound to the Checked field.
            if (check == null)
                check = gridView1.Columns.AddVisible("Checked", "选择");
            check.VisibleIndex = 0;
            gridView1.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gridView1.Columns)
                col.OptionsColumn.AllowEdit = col == check;
            Rebind();
        }
    }
}
