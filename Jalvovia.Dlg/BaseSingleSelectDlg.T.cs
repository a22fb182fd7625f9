/*
 * Single-row selection grid over a read-only CSLA list, optionally with a filter text box docked
 * above it that passes its trimmed text to SetFilter. The class also exposes the grid view
 * publicly and implements ISelect<C>.Current by casting the base Current.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 单选列表：只选一行，可在上方显示一个过滤输入框
    /// </summary>
    public class BaseSingleSelectDlg<T, C> : SimpleSelectDlg<T, C>, Jalvovia.Core.Interface.ISelect<C>
        where T : Csla.ReadOnlyListBase<T, C>
    {
        private Panel panelFilter;
        private TextBox txtFilter;

        public BaseSingleSelectDlg(T list)
            : this(list, false)
        {
        }

        C Jalvovia.Core.Interface.ISelect<C>.Current
        {
            get { return (C)Current; }
        }

        public BaseSingleSelectDlg(T list, bool ifshowpanel)
            : base(list)
        {
            // With MultiSelect off, at most one row can be selected.
            gridView1.OptionsSelection.MultiSelect = false;
            if (ifshowpanel)
            {
                panelFilter = new Panel();
                panelFilter.Dock = DockStyle.Top;
                panelFilter.Height = 26;
                txtFilter = new TextBox();
                txtFilter.Dock = DockStyle.Fill;
                txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
                panelFilter.Controls.Add(txtFilter);
                this.Controls.Add(panelFilter);
                // SendToBack puts the panel first in docking order, so it takes the top strip and
                // the grid fills the rest.
                panelFilter.SendToBack();
            }
        }

        /// <summary>
        /// 列表视图(供弹出窗体挂接事件)
        /// </summary>
        public new DevExpress.XtraGrid.Views.Grid.GridView gridView1
        {
            get { return base.gridView1; }
        }

        /// <summary>
        /// 按过滤表达式过滤行，空串显示全部
        /// </summary>
        public void Filter(string filter)
        {
            // A null filter becomes an empty string, which clears the filter and shows all rows.
            gridView1.ActiveFilterString = filter ?? string.Empty;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Calls the virtual SetFilter rather than Filter, so what the typed text does depends
            // on the SetFilter override in effect.
            SetFilter(txtFilter.Text.Trim());
        }
    }
}
