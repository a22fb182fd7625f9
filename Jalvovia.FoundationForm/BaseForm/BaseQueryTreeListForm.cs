/*
 * Shows the rows of a query business type T in a read-only grid. A search box filters those rows
 * across the visible columns. When the form is first shown it locks the columns, hides ID and
 * LinkID, copies each always-visible toolbar item of bar4 into the grid's context menu, and then
 * loads the data. Delete removes the focused row through CustomQueryListBiz<T>.DeleteItem. Export
 * writes the grid to a file the user picks, while a second thread shows a progress form until the
 * export ends.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Core;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.Core.Interface;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Dlg;
using System.Threading;
using System.Collections.Generic;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

namespace Jalvovia.FoundationForm.BaseForm
{
    public partial class BaseQueryTreeListForm<T> : BasePrjQueryForm , IExport where T : CustomQueryListBiz<T>
    {

        /// <summary>
        /// Holds the row-indicator and column-header draw handlers that the constructor attaches to
        /// gridView.
        /// </summary>
        protected DevGridAppUtil gridAppUtil = new DevGridAppUtil();//区分gridappUtil

        /// <summary>
        /// Stays null until EditBizObject is first read; the getter then creates a T.
        /// </summary>
        private T _EditBizObject = null;

        public BaseQueryTreeListForm()
        {
            InitializeComponent();
            // Printed output keeps the on-screen column widths instead of squeezing the columns to
            // the page width.
            this.gridView.OptionsPrint.AutoWidth = false;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);
            this.btnFind.KeyDown += new KeyEventHandler(btnFind_KeyDown);
            gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
        }
        private void btnFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter in the search box applies the same filter
            // as clicking its glyph button.
            if (e.KeyValue == 13)
            {
                this.SetFilter(this.btnFind.Text);
            }
        }

        /// <summary>
        /// Only the setter is overridden. An unchanged value returns early, so the base setter's
        /// work is not repeated. The field is written after the base setter runs.
        /// </summary>
        public override bool IfShowPrjTreeList
        {
            set
            {
                if (this.ifShowPrjTreeList == value)
                {
                    return ;
                }
                base.IfShowPrjTreeList = value;
                this.ifShowPrjTreeList = value;
            }
        }


        /// <summary>
        /// Builds one Like test per visible column, joined with Or. For example, with visible
        /// columns Name and Phone and the text O'Neil, the result is "Name Like '%O''Neil%' Or
        /// Phone Like '%O''Neil%'". If no column is visible, an empty string is assigned as the
        /// filter.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            string strWhere = "";
            // Null becomes empty, and each single quote is doubled so the user's text stays inside
            // the quoted Like pattern.
            filter = (filter ?? "").Replace("'", "''");
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.gridView.Columns)
            {
                // Hidden columns are skipped, so text that appears only in a hidden field such as
                // ID does not let a row pass the filter.
                if (!item.Visible) continue;
                if (strWhere != string.Empty)
                {
                    strWhere += " Or " + item.FieldName + " Like '%" + filter + "%'";
                }
                else
                {
                    strWhere += item.FieldName + " Like '%" + filter + "%'";
                }

            }
            gridView.ActiveFilterString = strWhere;
        }

       

        private void BaseQueryTreeListForm_Shown(object sender, EventArgs e)
        {
            if (grid_Edit.Visible)
            {
                //先处理网格中的。
                foreach (GridColumn item in this.gridView.Columns)
                {
                    // Every column is made non-editable, so changes go through DoModify or DoNew
                    // instead of in-place editing.
                    item.OptionsColumn.AllowEdit = false;
                }
                //ID,LinkID
                GridColumn[] tempCols = { this.gridView.Columns["ID"] , this.gridView.Columns["LinkID"] };
                if (tempCols != null)
                {
                    foreach (GridColumn tmpCol in tempCols)
                    {
                        // A field name the view lacks gives null here, so either ID or LinkID may
                        // be missing without error.
                        if (tmpCol != null)
                        {//不绑或不显示
                            tmpCol.Visible = false;
                        }
                    }
                }
            }



            // Reuses a context menu that is already set on the grid, otherwise creates one and
            // attaches it; the items below are appended to whichever menu the grid ends up with.
            ContextMenuStrip gridMenu = null;
            if (grid_Edit.ContextMenuStrip != null)
            {
                gridMenu = grid_Edit.ContextMenuStrip;
            }
            else
            {
                gridMenu = new ContextMenuStrip();
                grid_Edit.ContextMenuStrip = gridMenu;
            }

            // Sharing the bar manager's images lets each menu item's ImageIndex show the same
            // glyph as its toolbar item.
            gridMenu.ImageList = barManager1.Images as ImageList;

            //遍历bar4中的动态加载工具条，生成菜单图文并茂
            foreach (DevExpress.XtraBars.LinkPersistInfo item in bar4.LinksPersistInfo)
            {
                // Only items whose visibility is Always get a menu entry. The copied Name is the
                // key that menuItem_ItemClick and contextMenuStrip_Opening use to find the bar
                // item again.
                if (item.Item.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = item.Item.Caption;
                    menuItem.Name = item.Item.Name;
                    menuItem.ImageIndex = item.Item.ImageIndex;
                    menuItem.Click += new EventHandler(menuItem_ItemClick);//委托转换
                    gridMenu.Items.AddRange(new ToolStripItem[] { menuItem });
                }
            }
            gridMenu.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip_Opening);

            // Data loads only after the columns and the menu are prepared.
            this.RefreshData();
        }

        /// <summary>
        /// gridview上菜单激活前，将其变灰状态调整正常
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripMenuItem item in grid_Edit.ContextMenuStrip.Items)
            {
                // Each time the menu opens, a menu item takes the Enabled state of the bar item
                // with the same Name, so the menu follows the toolbar's current state.
                foreach (DevExpress.XtraBars.LinkPersistInfo pinfo in bar4.LinksPersistInfo)
                {
                    if (item.Name == pinfo.Item.Name)
                    {
                        item.Enabled = pinfo.Item.Enabled;
                        break;
                    }
                }
            }
            
        }

        /// <summary>
        /// gridview上菜单激活添加
        /// </summary>
        void menuItem_ItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem tempMenuItem = sender as ToolStripMenuItem;
            foreach (DevExpress.XtraBars.LinkPersistInfo item in bar4.LinksPersistInfo)
            {
                if (tempMenuItem.Name == item.Item.Name)
                {
                    // Runs the matching bar item's click, so one toolbar handler serves both the
                    // toolbar and the context menu.
                    item.Item.PerformClick();
                    break;
                }
            }
        }


        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.DoModify();
        }

        public override bool CanModify()
        {
            // Modify needs the base permission and at least one selected row.
            return (base.CanModify() && this.gridView.SelectedRowsCount > 0);
        }

        public override bool CanDel()
        {
            return (base.CanDel() && this.gridView.SelectedRowsCount > 0);
        }

        protected override bool DoDelete()
        {

            // With no focused row, returns false. If the user cancels the prompt, returns true, so
            // a true result does not mean a row was removed.
            if (this.gridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return false;
            if (MessageBox.Show("确定要删除当前行的信息吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return true;
            }

            // A row with ID "A1" is passed to DeleteItem("A1") and then removed from the view. A
            // row with a null or empty ID is only removed from the view.
            string id = (string)this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "ID");
            if (!string.IsNullOrEmpty(id))
            {
                CustomQueryListBiz<T>.DeleteItem(id);
            }
            this.gridView.DeleteRow(this.gridView.FocusedRowHandle);

            return true; ;
        }

        public T EditBizObject
        {
            get
            {
                // Lazily creates a T on first access, so the getter never returns null unless null
                // is assigned later.
                if (_EditBizObject == null)
                    _EditBizObject = Activator.CreateInstance<T>();
                return _EditBizObject;
            }
            set
            {
                _EditBizObject = value;
            }
        }


        public override void Refresh()
        {
            // Reloads the data before the base class repaints the form.
            DoRefreshData();
            base.Refresh();

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.DoRefreshData();
        }


        #region IExport 成员

        public bool Export()
        {
            // Cleared before each export. Only an exception thrown while writing the file sets it
            // again, so cancelling the save dialog still returns true.
            exportFailed = false;
            ExportTo("Microsoft Excel file", "XLS Files|*.xls", "XLS");
            return !exportFailed;
        }

        private bool exportFailed;

        public void ExportTo(string title, string filter, string exportFormat)
        {
            if (this.gridView == null)
            {
                return;
            }
            string strFileName = PubUtil.ShowSaveFileDialog(title, filter);
            // The save dialog helper's empty result is treated as cancel, and nothing is exported.
            if (strFileName != "")
            {

                if (this.ParentForm != null)
                {
                    this.ParentForm.Refresh();
                }
                stop = false;
                // The progress thread starts before the export runs. The finally block's EndExport
                // joins it, so the progress form is gone before this method returns.
                thread = new Thread(new ThreadStart(StartExport));
                thread.Start();

                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Export errors are reported to the user and recorded, so Export can
                    // return false for a failed export.
                    try
                    {
                        // A format string not listed here writes nothing and reports no failure.
                        switch (exportFormat)
                        {
                            case "HTML":
                                this.gridView.ExportToHtml(strFileName);
                                break;
                            case "MHT":
                                this.gridView.ExportToMht(strFileName, new MhtExportOptions());
                                break;
                            case "PDF":
                                this.gridView.ExportToPdf(strFileName);
                                break;
                            case "RTF":
                                this.gridView.ExportToRtf(strFileName);
                                break;
                            case "XLS":
                                ExportToXls(strFileName);
                                break;
                            case "TEXT":
                                this.gridView.ExportToText(strFileName);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        exportFailed = true;
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally
                {
                    EndExport();
                }
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Virtual so a derived form can change how XLS files are written; Export always goes
        /// through this path.
        /// </summary>
        protected virtual void ExportToXls(string fileName)
        {
            this.gridView.ExportToXls(fileName);
        }

        private void StartExport()
        {
            // The 400 ms delay means an export that finishes sooner never shows the progress form,
            // because stop is already true.
            Thread.Sleep(400);
            if (stop) return;
            ExportForm frm = new ExportForm(this.ParentForm);
            if (this.ParentForm == null)
                frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();

            try
            {
                // Pumps messages for the progress form every 100 ms until EndExport sets stop; the
                // form is then disposed on this same thread.
                while (!stop)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch
            { }
            frm.Dispose();
        }

        private void EndExport()
        {
            // Sets the flag first, then Join blocks until StartExport's loop sees the flag and
            // disposes its form.
            stop = true;
            thread.Join();
        }

        private Thread thread;

        /// <summary>
        /// Shared between the UI thread, which sets it, and the progress thread, which polls it.
        /// </summary>
        bool stop;

        #endregion

        private void btnFind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SetFilter(this.btnFind.Text);
        }
    }
}
