/*
 * Modal multi-row picker built on a read-only, multi-select grid that shows the list T. Subclasses
 * fill _List and call Bind before Execute is used. Double-clicking the grid or pressing OK
 * confirms, and Cancel or Esc aborts. After Execute, the chosen rows of type C are returned by
 * enumerating the dialog itself or through ListDlg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械多选对话框：表格列出 _List 的各行，可多选，确定后按所选行枚举
    /// </summary>
    public class MachineMultiSelectForm<T, C> : Form, IEnumerable<C>
        where T : class, IEnumerable<C>
    {
        protected T _List;
        protected GridControl grid;
        protected GridView gridView1;
        private Button btOk;
        private Button btCancel;
        /// <summary>
        /// Holds the rows captured by the last Execute. It is cleared when Execute starts, so after
        /// a cancelled dialog nothing is enumerated.
        /// </summary>
        private readonly List<C> _selected = new List<C>();

        public MachineMultiSelectForm()
        {
            Text = "选择机械";
            Size = new System.Drawing.Size(720, 480);
            StartPosition = FormStartPosition.CenterParent;
            grid = new GridControl();
            gridView1 = new GridView();
            grid.MainView = gridView1;
            grid.ViewCollection.Add(gridView1);
            gridView1.GridControl = grid;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            grid.Dock = DockStyle.Fill;
            // A double-click closes the dialog as OK, the same as pressing the OK button.
            grid.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            btOk = new Button();
            btOk.Text = "确定";
            btOk.DialogResult = DialogResult.OK;
            btOk.Location = new System.Drawing.Point(520, 6);
            btCancel = new Button();
            btCancel.Text = "取消";
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(610, 6);
            bottom.Controls.Add(btOk);
            bottom.Controls.Add(btCancel);
            Controls.Add(grid);
            Controls.Add(bottom);
            // AcceptButton and CancelButton map Enter and Esc to the two buttons.
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        /// <summary>
        /// 列表
        /// </summary>
        public T List
        {
            get { return _List; }
        }

        /// <summary>
        /// 把列表绑定到表格
        /// </summary>
        protected void Bind()
        {
            // Must be called after _List is assigned; until then the grid has no data.
            grid.DataSource = _List;
        }

        /// <summary>
        /// 显示对话框；确定时记下所选行(未选时取当前行)
        /// </summary>
        public bool Execute()
        {
            _selected.Clear();
            if (ShowDialog() != DialogResult.OK)
                return false;
            // Keeps only selected rows whose object is a C; other rows are skipped. If none
            // remain, the focused row is used, so a single highlighted row still counts. Returns
            // false when no C was chosen, even after OK.
            foreach (int handle in gridView1.GetSelectedRows())
            {
                object row = gridView1.GetRow(handle);
                if (row is C) _selected.Add((C)row);
            }
            if (_selected.Count == 0 && gridView1.GetFocusedRow() is C)
                _selected.Add((C)gridView1.GetFocusedRow());
            return _selected.Count > 0;
        }

        /// <summary>
        /// 所选的行
        /// </summary>
        public IEnumerable<C> ListDlg
        {
            // Holds the same rows that enumerating the dialog gives.
            get { return _selected; }
        }

        public IEnumerator<C> GetEnumerator()
        {
            return _selected.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
