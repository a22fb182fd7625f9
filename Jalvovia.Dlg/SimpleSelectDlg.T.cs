/*
 * Reusable grid control that shows a Csla read-only list of C rows and lets the user pick one or
 * more. The list comes in through the constructor, List or Bizobject, and Rebind pushes it through
 * bindingSource1 into the grid; Execute runs InitForm and then Rebind. After a pick, Enter or a
 * double-click closes the parent form with OK. Callers then enumerate this control, which yields a
 * clone of each selected row in turn.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.BizSelect.BaseInfo;
using Csla;
using Jalvovia.Core;
namespace Jalvovia.Dlg
{
	/// <summary>
	/// 列表选择对话框
	/// </summary>
	public partial class SimpleSelectDlg<T, C> : BaseDlg, IEnumerator<C>, IEnumerable<C>
		where T : Csla.ReadOnlyListBase<T, C>
	{
		protected T _list;
		protected T _selectedList;
		private int index = -1;
		public SimpleSelectDlg()
		{
			InitializeComponent();
            // Enter and double-click close the parent form with OK unless this is set false.
            SelectedOnDoubleClick = true;
			InitForm();
		}

        private bool _selectedOnDoubleClick;
        public bool SelectedOnDoubleClick
        {
            get { return _selectedOnDoubleClick; }
            set { _selectedOnDoubleClick = value; }
        }
        /// <summary>
        /// 设置过滤条件
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void SetFilter(string filter)
        {
            // Single quotes are doubled so the value stays inside the quoted Like pattern, e.g.
            // O'Neil becomes O''Neil.
            string value = filter == null ? string.Empty : filter.Replace("'", "''");
            gridView1.ActiveFilterString = "";
            foreach (GridColumn gc in gridView1.Columns)
            {
                // Hidden columns and field names containing | or ( are left out, and the rest are
                // joined with Or. For columns Name and Code with value ab, this gives Name Like
                // '%ab%' Or Code Like '%ab%'.
                if (gc.VisibleIndex < 0) continue;
            if(gc.FieldName.Contains("|")||gc.FieldName.Contains("(")) continue;
                if (gridView1.ActiveFilterString.Length > 0)   
                    gridView1.ActiveFilterString += " Or " + gc.FieldName + " Like '%" + value + "%'"; 
                else
                    gridView1.ActiveFilterString = gc.FieldName + " Like '%" + value + "%'"; 
            }
        }
        /// <summary>
		/// 提供列表对象
		/// </summary>
		public T List
		{
			get
			{
				return _list;
			}
			set
			{
				_list = value;
			}
		}
        /// <summary>
        /// 业务对象
        /// </summary>
        public T Bizobject
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
            }
        }
        /// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="list">列表对象</param>
		public SimpleSelectDlg(T list)
		{
			InitializeComponent();
            SelectedOnDoubleClick = true;
            // A null list is rejected here, while the parameterless constructor leaves _list null
            // until List or Bizobject sets it.
            if (list == null) throw new Exception("对象不能为空");
			_list = list;
			InitForm();
		}

		public void Rebind()
		{
			// Call this after changing List or Bizobject, since assigning _list alone does not
			// update the grid.
			bindingSource1.DataSource = this._list;
			DbGrid1.DataSource = this.bindingSource1;
		}
		/// <summary>
		/// 执行
		/// </summary>
		/// <returns></returns>
        public 
            override 
            bool Execute()
		{
			InitForm();
			Rebind();
			return true;
		}

        /// <summary>
        /// 初始化界面
        /// </summary>
        override public void InitForm()
        {
            DevGridUtil.InitGridView(gridView1, typeof(C));
        }

        #region IEnumerator 成员

        public object Current
        {
            get
            {
                // Reading Current before any MoveNext moves index from -1 to 0 and returns the
                // first selected row. Rows are cloned through ICloneable, so C must implement it
                // for the cast to succeed.
                if (index == -1) index = 0;
                if (gridView1.SelectedRowsCount > 0)
                {
                    C curRow = (C)gridView1.GetRow(gridView1.GetSelectedRows()[index]);
                    return (C)((ICloneable)curRow).Clone();
                }
                else return null;
            }
        }
        public bool MoveNext()
        {
            // With two selected rows, successive calls move index from -1 to 0 and 1, returning
            // true, then to 2, returning false. Index is not reset at the end.
            index += 1;
            return ((index >= gridView1.SelectedRowsCount) ? false : true);
        }

        public void Reset()
        {
            index = -1;
        }

        C IEnumerator<C>.Current
        {
            get
            {
                if (index == -1) index = 0;
                if (gridView1.SelectedRowsCount > 0)
                {
                    C curRow = (C)gridView1.GetRow(gridView1.GetSelectedRows()[index]);
                    return (C)((ICloneable)curRow).Clone();
                }
                else return default(C); ;
            }
        }

        /// <summary>
        /// Every enumeration steps through the dialog and shares one index, so call Reset before
        /// enumerating a second time.
        /// </summary>
        public IEnumerator<C> GetEnumerator()
        {
            while (MoveNext())
                yield return ((IEnumerator<C>)this).Current;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

		private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            // Any change in grid selection discards the cached _selectedList.
            _selectedList = default(T);
		}

        protected virtual void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        #region 事件处理
        private void CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws a 1-based row number, so row handle 0 shows 1, and marks the event handled so
            // the default drawing is skipped.
            e.Appearance.DrawString(e.Cache, (e.RowHandle + 1).ToString(), e.Bounds);
            e.Handled = true;
        }
        #endregion

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) 
            {
                // Enter (key value 13) acts like a double-click: with at least one selected row
                // and SelectedOnDoubleClick true, the parent form closes with OK.
                if ((gridView1.GetSelectedRows().Length > 0) && SelectedOnDoubleClick)
                {
                    ParentForm.DialogResult = DialogResult.OK;
                    ParentForm.Close();
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if ((gridView1.GetSelectedRows().Length>0)&&SelectedOnDoubleClick)
            {
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            }
        }
	}
}
