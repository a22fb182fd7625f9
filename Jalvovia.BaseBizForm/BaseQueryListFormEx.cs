/*
 * Shows query results for a business type T in a DevExpress grid bound through EditbindingSource,
 * with an orderItems detail level, row numbers and custom column headers drawn by gridAppUtil, and
 * exports the main view to a file. Export calls ExportTo, which gets a path from
 * ShowSaveFileDialog and starts a worker running StartExport to show a progress form. ExportTo
 * then writes the file on the UI thread and calls EndExport to stop and join the worker; the two
 * threads share the stop flag. Context-menu items mirror the bar4 toolbar items with the same
 * Name, both for enabled state and for clicks. EditBizObject creates its T on first read.
 */
namespace Jalvovia.BaseBizForm
{
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.Dlg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraBars;

    /// <summary>
    /// 泛类型的导出GridControl数据的基窗口
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial class BaseQueryListFormEx<T> : BaseModifyForm, IExport where T : CustomQueryListBiz<T>
    {
        /// <summary>
        /// Once InitializeComponent runs, this container owns EditbindingSource, so Dispose
        /// releases the binding source through it.
        /// </summary>
        private IContainer components;
        protected GridControl grid_Edit;
        protected BindingSource EditbindingSource;
        protected GridView gridView;
        protected SimpleButton btnSearch;
        protected GridView orderDetail;
        protected Label lblPeriod;
        protected SimpleButton btnPeriod;
        protected ButtonEdit Edit_Month;
        protected Label label1;
        protected DevGridAppUtil gridAppUtil;//gridView显示行数和表格印章工具类
        /// <summary>
        /// Backing field for EditBizObject; it stays default(T) until the property is first read or
        /// set.
        /// </summary>
        private T _EditBizObject;
        /// <summary>
        /// Worker for the progress form of the current export; ExportTo creates a new one for each
        /// export and EndExport joins it.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Written by EndExport on the UI thread and polled by StartExport on the worker; true
        /// tells the worker to close or skip the progress form.
        /// </summary>
        private bool stop;

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseQueryListFormEx<T>));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.orderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.btnPeriod = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.btnPeriod);
            this.panel_Condition.Controls.Add(this.Edit_Month);
            this.panel_Condition.Controls.Add(this.label1);
            this.panel_Condition.Controls.Add(this.lblPeriod);
            this.panel_Condition.Controls.Add(this.btnSearch);
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.grid_Edit);
            this.panel_Main.Location = new System.Drawing.Point(0, 119);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.panel_Main.Size = new System.Drawing.Size(653, 277);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(232, 11);
            this.label_Title.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.label_Title.Size = new System.Drawing.Size(42, 22);
            // 
            // orderDetail
            // 
            this.orderDetail.GridControl = this.grid_Edit;
            this.orderDetail.Name = "orderDetail";
            // 
            // grid_Edit
            // 
            this.grid_Edit.DataSource = this.EditbindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.orderDetail;
            gridLevelNode1.RelationName = "orderItems";
            this.grid_Edit.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grid_Edit.Location = new System.Drawing.Point(2, 2);
            this.grid_Edit.MainView = this.gridView;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.Size = new System.Drawing.Size(649, 273);
            this.grid_Edit.TabIndex = 2;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.orderDetail});
            // 
            // EditbindingSource
            // 
            this.EditbindingSource.DataMember = "Table";
            // 
            // gridView
            // 
            this.gridView.GridControl = this.grid_Edit;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            //为了显示行前面的数字，DevGridAppUtil 包含了计算当前行数的方法gridView_CustomDrawRowIndicator
            this.gridView.IndicatorWidth = 35;
            this.gridView.OptionsView.ShowGroupedColumns = true;
            this.gridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(232, 8);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 24);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(405, 14);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(35, 13);
            this.lblPeriod.TabIndex = 1;
            this.lblPeriod.Text = "label1";
            // 
            // Edit_Month
            // 
            this.Edit_Month.Location = new System.Drawing.Point(48, 11);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new System.Drawing.Size(124, 20);
            this.Edit_Month.TabIndex = 32;
            // 
            // btnPeriod
            // 
            this.btnPeriod.ImageIndex = 4;
            this.btnPeriod.ImageList = this.imageList1;
            this.btnPeriod.Location = new System.Drawing.Point(178, 9);
            this.btnPeriod.Name = "btnPeriod";
            this.btnPeriod.Size = new System.Drawing.Size(38, 23);
            this.btnPeriod.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "月份*";
            // 
            // BaseQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(653, 396);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "BaseQueryListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseQueryListForm";
            this.Shown += new System.EventHandler(this.BaseQueryListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.orderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public BaseQueryListFormEx()
        {
            // Must stay before InitializeComponent, which assigns a new Container owning
            // EditbindingSource; clearing it afterwards would skip that disposal in Dispose.
            this.components = null;
            // Created before InitializeComponent because the constructor attaches this object's
            // draw handlers right after it.
            this.gridAppUtil = new DevGridAppUtil();
            this._EditBizObject = default(T);

            this.InitializeComponent();
            // With AutoWidth off, printing and export keep the grid's own column widths instead of
            // squeezing the columns to fit the page.
            this.gridView.OptionsPrint.AutoWidth = false;
            //为了显示行前面的数字
            this.gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawRowIndicator);
            // Column headers are drawn by the same helper object as the row indicator.
            this.gridView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawColumnHeader);
        }

        /// <summary>
        /// 编辑行
        /// </summary>   
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the main view goes to the inherited DoModify; the orderDetail view
            // has no such handler.
            this.DoModify();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <returns></returns>
        public override bool InitForm()
        {
            // This form adds nothing to initialisation beyond the department choice, so it
            // succeeds exactly when SelectDept does.
            return this.SelectDept();
        }

        #region  右键菜单处理

        /// <summary>
        /// 菜单项的状态变更处理
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Menu items copy Enabled from the bar4 item with the same Name; unmatched items keep
            // theirs. Every menu item must be a ToolStripMenuItem, or the foreach cast throws.
            foreach (ToolStripMenuItem menuItem1 in grid_Edit.ContextMenuStrip.Items)
            {
                // Each menu item scans the bar4 links from the start, so the cost grows with menu
                // items times toolbar links.
                foreach (LinkPersistInfo i in this.bar4.LinksPersistInfo)
                {
                    if (menuItem1.Name == i.Item.Name)
                    {
                        menuItem1.Enabled = i.Item.Enabled;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 菜单项的点击处理
        /// </summary>
        private void menuItem_ItemClick(object sender, EventArgs e)
        {
            // sender must be a ToolStripMenuItem; the first bar4 item with the same Name is
            // clicked, and no match does nothing.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            foreach (LinkPersistInfo i in this.bar4.LinksPersistInfo)
            {
                if (item.Name == i.Item.Name)
                {
                    // Clicking the bar item runs its own ItemClick handler, so the menu shares the
                    // toolbar's action code.
                    i.Item.PerformClick();
                    break;
                }
            }
        }

        #endregion

        /// <summary>
        /// 业务对象
        /// </summary>
        public T EditBizObject
        {
            get
            {
                // Created lazily, so T needs a public parameterless constructor; setting null
                // makes the next read create a fresh instance.
                if (this._EditBizObject == null)
                    this._EditBizObject = Activator.CreateInstance<T>();
                return this._EditBizObject;
            }
            set
            {
                this._EditBizObject = value;
            }
        }

       
        /// <summary>
        /// Part of IExport; this path always exports to the XLS format.
        /// </summary>
        public bool Export()
        {
            // Returns true even when the dialog is cancelled or the export fails.
            ExportTo("Microsoft Excel file", "XLS Files|*.xls", "XLS");
            return true;
        }

        /// <summary>
        /// Returns the chosen path, or an empty string on cancel, which ExportTo treats as "do
        /// nothing".
        /// </summary>
        public static string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog sfDlg = new SaveFileDialog();
            string p = Application.ProductName;
            // Default file name is the text after the last dot of ProductName, e.g. "A.B.Reports"
            // gives "Reports"; with no dot i is 0 and the whole name is kept.
            int i = p.LastIndexOf(".") + 1;
            if (i > 0) p = p.Substring(i, p.Length - i);
            sfDlg.Title = "Export To " + title;
            sfDlg.FileName = p;
            sfDlg.Filter = filter;
            // The dialog is shown without an owner window.
            if (sfDlg.ShowDialog() == DialogResult.OK)
                return sfDlg.FileName;
            else
                return "";
        }

        /// <summary>
        /// 导出gridview数据
        /// </summary>
        /// <param name="title">显示条标题</param>
        /// <param name="filter">过滤器</param>
        /// <param name="exportFormat">文件格式</param>
        public void ExportTo(string title, string filter, string exportFormat)
        {
            // Returns before any dialog opens when the view is missing.
            if (this.gridView == null)
                return;

            string n = BaseQueryListFormEx<T>.ShowSaveFileDialog(title, filter);
            if (n != "")
            {
                // The export below blocks the UI thread, so the parent is repainted first.
                if (this.ParentForm != null)
                    this.ParentForm.Refresh();
                // Reset before the worker starts; a true left over from the previous export would
                // make the new worker return at once.
                this.stop = false;
                // The export itself runs on the UI thread; this worker only shows the progress
                // form.
                this.thread = new Thread(new ThreadStart(this.StartExport));
                this.thread.Start();
                // The caller's cursor is saved so it can be put back after the worker has been
                // joined.
                Cursor cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Format names match case-sensitively; an unknown one writes nothing but still
                    // ends the worker.
                    switch (exportFormat)
                    {
                        case "HTML":
                            this.gridView.ExportToHtml(n);
                            break;

                        case "MHT":
                            this.gridView.ExportToMht(n, new MhtExportOptions());
                            break;

                        case "PDF":
                            this.gridView.ExportToPdf(n);
                            break;

                        case "RTF":
                            this.gridView.ExportToRtf(n);
                            break;

                        case "XLS":
                            this.gridView.ExportToXls(n);
                            break;

                        case "TEXT":
                            this.gridView.ExportToText(n);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown modally over this form, with the dialog title as the
                    // caption.
                    MessageBox.Show(this, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs even when the export throws, so the worker is always stopped and joined
                    // before the cursor is restored.
                    this.EndExport();
                }
                Cursor.Current = cursor;
            }
        }

        private void StartExport()
        {
            // Exports finishing within about 400 ms set stop first, so no progress form appears.
            Thread.Sleep(400);
            if (this.stop)
                return;
            // The form is created, pumped and disposed on this worker thread; the loop checks stop
            // every 100 ms.
            ExportForm fm = new ExportForm(this.ParentForm);
            // With no parent form to centre on, the progress form is centred on the screen.
            if (this.ParentForm == null)
                fm.StartPosition = FormStartPosition.CenterScreen;
            fm.Show();
            try
            {
                while (!this.stop)
                {
                    // Pumps this thread's messages so the progress form stays painted while the UI
                    // thread is busy exporting.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch{}
            // Reached once stop is set, or when DoEvents or Sleep throws, since the empty catch
            // lets the loop end quietly.
            fm.Dispose();

        }

        private void EndExport()
        {
            // Setting stop before Join makes the worker leave its loop, or skip the form if it is
            // still sleeping.
            this.stop = true;
            // Blocks the caller until the worker has closed the progress form.
            this.thread.Join();
        }
    }
}
