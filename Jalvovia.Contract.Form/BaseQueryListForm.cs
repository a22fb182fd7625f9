/*
 * Shows a DevExpress grid bound to EditbindingSource under a condition panel with a read-only
 * month editor and a search button, and exports that grid to a file. InitForm opens the form only
 * when SelectDept returns true, and a double-click on the grid calls DoModify. The context-menu
 * handlers match menu items to bar4 items by Name, to copy their enabled state or forward clicks.
 * An export picks a file, starts a progress thread, writes the file on the UI thread, then calls
 * EndExport. The stop and thread fields coordinate the two threads.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Platform;
using Csla;
using DevExpress.XtraEditors;
using Jalvovia.Dlg;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using Jalvovia.BizSelect;
using Jalvovia.Core;

namespace Jalvovia.Contract.Form
{
	/// <summary>
	/// Form for Editing and adding BizObjects of type <typeparamref name="T" />
	/// </summary>
	/// <typeparam name="T">Object type to be edited</typeparam>
	public partial class BaseQueryListForm<T>:Jalvovia.BaseForm.BaseModifyForm,Jalvovia.Core.Interface.IExport
		where T : CustomQueryListBiz<T>
	{
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    // components is released only on an explicit Dispose, when disposing is true, and not
		    // from a finalizer.
		    if( disposing ) { if(components != null){components.Dispose();}}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseQueryListForm<T>));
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
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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

		#endregion
        /// <summary>
        /// These controls are protected so derived forms can reach them. They are created in
        /// InitializeComponent, so they are null until the constructor has called it.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl grid_Edit;
        protected System.Windows.Forms.BindingSource EditbindingSource;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView;
        protected SimpleButton btnSearch;
        protected DevExpress.XtraGrid.Views.Grid.GridView orderDetail;
        protected Label lblPeriod;
        protected SimpleButton btnPeriod;
        protected DevExpress.XtraEditors.ButtonEdit Edit_Month;
        protected Label label1;
        /// <summary>
        /// Created by a field initializer, before the constructor body runs, so it exists when its
        /// handlers are attached there.
        /// </summary>
        protected Jalvovia.BaseForm.DevGridAppUtil gridAppUtil = new Jalvovia.BaseForm.DevGridAppUtil();
        #region Constructors

        public BaseQueryListForm()
		{
			// InitializeComponent replaces this with a new Container, which Dispose later
			// releases.
			components = null;
			InitializeComponent();
            // Printed and exported columns keep their own widths instead of being squeezed to the
            // page, matching ColumnAutoWidth = false.
            gridView.OptionsPrint.AutoWidth = false;
            // gridAppUtil draws the row numbers in the 35-pixel indicator column set in
            // InitializeComponent.
            this.gridView.CustomDrawRowIndicator+=new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            // Column headers are also drawn by gridAppUtil. AllowHtmlDrawHeaders is already
            // enabled in InitializeComponent.
            this.gridView.CustomDrawColumnHeader+=new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);
		}

		#endregion

        #region Methods

        /// <summary>
        /// T is constrained to a class type, so default(T) is null and the property getter creates
        /// the instance.
        /// </summary>
        private T _EditBizObject = default(T);

        /// <summary>
        /// A double-click anywhere on the grid view calls DoModify.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DoModify();
        }

        /// <summary>
        /// The form opens only if SelectDept returns true.
        /// </summary>
        public override bool InitForm()
        { 
            return SelectDept();
        }
        /// <summary>
        /// Copies each bar4 item's enabled state onto the context-menu item with the same Name, so
        /// the menu shows the same enabled state as the toolbar.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
              // Every item in the grid's context menu must be a ToolStripMenuItem, because the
              // foreach cast throws on any other item type. An item with no bar4 link of the same
              // Name keeps its enabled state.
              foreach(ToolStripMenuItem menu in this.grid_Edit.ContextMenuStrip.Items) {
                   // Only the first bar4 link with a matching Name is used, because of the break.
                   foreach(LinkPersistInfo info in this.bar4.LinksPersistInfo) {
                        if(menu.Name == info.Item.Name) {
                             menu.Enabled = info.Item.Enabled;
                             break;
                        }
                                       
                   }
              }
         }

        /// <summary>
        /// sender must be a ToolStripMenuItem. Otherwise menu is null and reading menu.Name throws.
        /// </summary>
        void menuItem_ItemClick(object sender, System.EventArgs e) {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            // Forwards the click to the bar4 item with the same Name. If no name matches, nothing
            // happens.
            foreach(LinkPersistInfo info in bar4.LinksPersistInfo) {
                if(menu.Name == info.Item.Name) {
                    info.Item.PerformClick();
                      break;
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property representing the member for which the form will be created
        /// </summary>
        /// <value>The item or new instance</value>
        public T EditBizObject
		{
			get
			{
                // Created on first read, so T needs a public parameterless constructor. Setting
                // null makes the next read create a fresh instance.
                if (_EditBizObject == null) _EditBizObject = Activator.CreateInstance<T>();
				return _EditBizObject;
			}
			set
			{
				// The value is stored as given, with no check or copy.
				_EditBizObject = value;
			}
		}

        #endregion

        #region IExport 成员

        /// <summary>
        /// Always exports to XLS, with an .xls filter in the save dialog.
        /// </summary>
        public bool Export()
        {
            // Returns true whether the user cancels or the export throws.
            ExportTo("Microsoft Excel file", "XLS Files|*.xls", "XLS");
            return true;
        }

        /// <summary>
        /// Suggests a default file name taken from Application.ProductName.
        /// </summary>
        public static string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            string fileName = Application.ProductName;
            // Keeps the text after the last dot, e.g. "A.B.Contract" gives "Contract". With no
            // dot, ind is 0 and the name is kept whole.
            int ind = fileName.LastIndexOf(".") + 1;
            if (ind > 0)
                fileName = fileName.Substring(ind, fileName.Length - ind);

            sfd.Title = "Export To " + title;
            sfd.FileName = fileName;
            sfd.Filter = filter;
            // Only an OK result returns the chosen path.
            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            // An empty string means the dialog was cancelled; ExportTo tests for exactly this.
            return "";
        }

        public void ExportTo(string title, string filter, string exportFormat)
        {
            // With no grid view there is nothing to export, and no dialog is shown.
            if (gridView == null)
                return;
            string fileName = ShowSaveFileDialog(title, filter);
            if (fileName != "")
            {
                // Forces a repaint of the owning form before the UI thread is kept busy by the
                // export.
                if (ParentForm != null)
                    ParentForm.Refresh();
                // Reset so a stop left true by a previous export does not end the new progress
                // thread at once.
                stop = false;
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(StartExport));
                thread.Start();

                // The wait cursor is put back after the try/finally, once the progress thread has
                // been joined.
                Cursor prevCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // An unknown format writes no file, even though a name was already chosen.
                    switch (exportFormat)
                    {
                        // Format names are matched exactly and are case-sensitive. Export passes
                        // "XLS".
                        case "HTML":
                            gridView.ExportToHtml(fileName);
                            break;
                        case "MHT":
                            // MHT export uses default MhtExportOptions.
                            gridView.ExportToMht(fileName, new DevExpress.XtraPrinting.MhtExportOptions());
                            break;
                        case "XLS":
                            gridView.ExportToXls(fileName);
                            break;
                        case "PDF":
                            gridView.ExportToPdf(fileName);
                            break;
                        case "RTF":
                            gridView.ExportToRtf(fileName);
                            break;
                        case "TEXT":
                            gridView.ExportToText(fileName);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown in a message box with the same title as the dialog and are
                    // not rethrown.
                    MessageBox.Show(ex.Message, "Export To " + title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs even when the export throws, so the progress thread is always stopped
                    // and joined.
                    EndExport();

                }
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Runs on the background thread started in ExportTo, while the UI thread performs the
        /// export.
        /// </summary>
        private void StartExport()
        {
            // An export that ends within 400 ms never shows the progress window, because stop is
            // checked first.
            System.Threading.Thread.Sleep(400);
            if (stop)
                return;
            // The progress window is owned by ParentForm when there is one. Otherwise it is
            // centred on the screen.
            ExportForm fm = new ExportForm(this.ParentForm);
            if (ParentForm == null)
                fm.StartPosition = FormStartPosition.CenterScreen;
            fm.Show();
            try
            {
                while (!stop)
                {
                    // DoEvents handles messages for the progress window on this thread, because
                    // the UI thread is busy exporting.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch { }
            // Disposed on the same thread that created it, once stop is seen.
            fm.Dispose();
        }
        /// <summary>
        /// Set in ExportTo and joined in EndExport. Each export creates a new thread.
        /// </summary>
        System.Threading.Thread thread;
        /// <summary>
        /// Written by the UI thread in ExportTo and EndExport, and read by the progress thread in
        /// StartExport.
        /// </summary>
        bool stop = false;
        private void EndExport()
        {
            // stop must be set before Join, or Join would wait forever on the loop. Join can block
            // the UI thread for up to the 400 ms initial sleep.
            stop = true;
            // Returns once StartExport has finished, including disposing the progress window.
            thread.Join();

        }
        #endregion


    }
}
