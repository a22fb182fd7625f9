/*
 * A SimpleSelectDlg with multi-row grid selection on and SelectedOnDoubleClick off; the list
 * constructor also binds the given list.
 */
using System;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 多选列表对话框：可选多行，双击不关闭，枚举得到所有选中行
    /// </summary>
    public class MultiSelectDlg<T, C> : SimpleSelectDlg<T, C>
        where T : Csla.ReadOnlyListBase<T, C>
    {
        public MultiSelectDlg()
        {
            SelectedOnDoubleClick = false;
            gridView1.OptionsSelection.MultiSelect = true;
        }

        public MultiSelectDlg(T list)
            : base(list)
        {
            SelectedOnDoubleClick = false;
            gridView1.OptionsSelection.MultiSelect = true;
            Rebind();
        }

        /// <summary>
        /// 当前选中行(副本)
        /// </summary>
        public new C Current
        {
            // Reads Current through this object's IEnumerator<C> implementation, hiding the base
            // member of the same name.
            get { return ((System.Collections.Generic.IEnumerator<C>)this).Current; }
        }
    }
}
