/*
 * Shows the function-node list as an editable tree and lets the user save it or export it to an
 * Excel file. The constructor loads the list with FunNodeEditList.GetFunNode and binds it through
 * bindingSource to treeList1, whose rows nest by matching each Pwbs to a parent's Wbs. It keeps
 * Save and Output visible and hides the other toolbar buttons it sets. A context menu built in
 * code toggles expansion of the focused node and copies the Id, Wbs or Name of the first selected
 * node to the clipboard. Cell edits and saves both call the inherited SetActionState, and CanSave
 * reports the list's IsSavable.
 */
using System;
using Jalvovia.BaseForm;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Platform;
using DevExpress.XtraPrinting;

namespace Main.Options
{
    public class FunNodeOptionForm : BaseQueryListForm, IExport
    {
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemExpandAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemCollapseAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyID;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyWBS;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyName;
        /// <summary>
        /// The list the tree shows; DoSave replaces it with the result of Save, and the
        /// context-menu handlers always read the current value of this field.
        /// </summary>
        private FunNodeEditList funNodeList;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bindingSource starts with only the FunNodeEditList type as its data source, and the
        /// constructor replaces it with the loaded list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunNodeOptionForm));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // imageList2
            //
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            //
            // panel_Title
            //
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Size = new System.Drawing.Size(705, 39);
            //
            // panel_Condition
            //
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Size = new System.Drawing.Size(705, 40);
            this.panel_Condition.Visible = false;
            //
            // panel_Main
            //
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.treeList1);
            this.panel_Main.Location = new System.Drawing.Point(0, 119);
            this.panel_Main.Size = new System.Drawing.Size(705, 333);
            //
            // label_Title
            //
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(293, 9);
            this.label_Title.Text = "功能节点配置";
            //
            // treeList1
            //
            this.treeList1.BestFitVisibleOnly = true;
            this.treeList1.ColumnPanelRowHeight = 26;
            this.treeList1.DataSource = this.bindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.IndicatorWidth = 35;
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.RowHeight = 26;
            this.treeList1.Size = new System.Drawing.Size(701, 329);
            this.treeList1.TabIndex = 0;
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            //
            // bindingSource
            //
            this.bindingSource.DataSource = typeof(FunNodeEditList);
            //
            // barSubItem1
            //
            this.barSubItem1.Caption = "导出为";
            this.barSubItem1.Id = 36;
            this.barSubItem1.ImageIndex = 8;
            this.barSubItem1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.barSubItem1.Name = "barSubItem1";
            //
            // barSubItem2
            //
            this.barSubItem2.Caption = "导出为";
            this.barSubItem2.Id = 37;
            this.barSubItem2.ImageIndex = 8;
            this.barSubItem2.Name = "barSubItem2";
            //
            // FunNodeOptionForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(705, 452);
            this.FormCaption = "功能节点配置";
            this.Name = "FunNodeOptionForm";
            this.Text = "功能节点配置";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        public FunNodeOptionForm()
        {
            InitializeComponent();
            // The list is loaded and bound before InitTreeList runs for FunNodeEdit, and before
            // any menu handler can index into it.
            funNodeList = FunNodeEditList.GetFunNode();
            bindingSource.DataSource = funNodeList;
            DevGridUtil.InitTreeList(this.treeList1, typeof(FunNodeEdit));
            // After the visibility changes, SetActionState runs once so button state matches the
            // freshly loaded list.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            SetActionState();
            // The context menu is built here, not in InitializeComponent; SuspendLayout and
            // ResumeLayout bracket the adding of the four items.
            menuItemExpandAll = new ToolStripMenuItem();
            contextMenuStrip = new ContextMenuStrip();
            menuItemCopyID = new ToolStripMenuItem();
            menuItemCopyWBS = new ToolStripMenuItem();
            menuItemCopyName = new ToolStripMenuItem();
            contextMenuStrip.SuspendLayout();
            treeList1.ContextMenuStrip = this.contextMenuStrip;
            //
            // contextMenuStrip
            //
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Items.Add(menuItemExpandAll);
            this.contextMenuStrip.Items.Add(menuItemCopyID);
            this.contextMenuStrip.Items.Add(menuItemCopyWBS);
            this.contextMenuStrip.Items.Add(menuItemCopyName);
            this.contextMenuStrip.ResumeLayout(false);
            //
            // menuItemExpandAll
            //
            this.menuItemExpandAll.Name = "menuItemExpandAll";
            this.menuItemExpandAll.Size = new System.Drawing.Size(120, 22);
            this.menuItemExpandAll.Text = "展开或者收缩";
            this.menuItemExpandAll.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Nothing happens without a focused node. An expanded node collapses only itself,
                // and a collapsed one expands together with its whole subtree.
                if (treeList1.FocusedNode == null)
                    return;
                if (treeList1.FocusedNode.Expanded)
                    treeList1.FocusedNode.Expanded = false;
                else
                    treeList1.FocusedNode.ExpandAll();
            });
            //
            // menuItemCopyID
            //
            this.menuItemCopyID.Name = "menuItemCopyID";
            this.menuItemCopyID.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopyID.Text = "Copy ID";
            this.menuItemCopyID.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Only the first selected node is used. In a bound TreeList a node's Id is the
                // index of its record in the data source, so it indexes funNodeList directly.
                if (treeList1.Selection.Count == 0)
                    return;
                FunNodeEdit fm = funNodeList[treeList1.Selection[0].Id];
                Clipboard.SetDataObject(fm.Id);
            });
            this.menuItemCopyWBS.Name = "menuItemCopyID";
            this.menuItemCopyWBS.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopyWBS.Text = "Copy WBS";
            // Uses the same lookup as Copy ID but copies Wbs.
            this.menuItemCopyWBS.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                if (treeList1.Selection.Count == 0)
                    return;
                FunNodeEdit fm = funNodeList[treeList1.Selection[0].Id];
                Clipboard.SetDataObject(fm.Wbs);
            });
            this.menuItemCopyName.Name = "menuItemCopyID";
            this.menuItemCopyName.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopyName.Text = "Copy Name";
            // Uses the same lookup as Copy ID but copies Name.
            this.menuItemCopyName.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                if (treeList1.Selection.Count == 0)
                    return;
                FunNodeEdit fm = funNodeList[treeList1.Selection[0].Id];
                Clipboard.SetDataObject(fm.Name);
            });
        }

        #region IExport 成员

        /// <summary>
        /// An empty path from the dialog means the user cancelled, and the export is skipped. True
        /// is returned in either case.
        /// </summary>
        bool IExport.Export()
        {
            string strSaveFileName = PubUtil.ShowSaveFileDialog("导出结果", "Excel File|*.xls");
            if (strSaveFileName != "")
            {
                this.treeList1.ExportToXls(strSaveFileName, new XlsExportOptions(true, true, true));
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Saving is allowed only when the list reports itself savable.
        /// </summary>
        public override bool CanSave()
        {
            return funNodeList.IsSavable;
        }

        /// <summary>
        /// The value returned by Save replaces funNodeList and is rebound, so the tree and the menu
        /// lookups work on what Save returned.
        /// </summary>
        protected override bool DoSave()
        {
            ThreadWaitForm dlg = null;
            try
            {
                dlg = ThreadWaitForm.GetInstance("正在保存数据...");
                funNodeList = funNodeList.Save();
                this.bindingSource.DataSource = funNodeList;
                SetActionState();
            }
            finally
            {
                // The wait form is closed in finally, so it goes away even when Save throws; the
                // exception still propagates and true is not returned. The null check covers
                // GetInstance failing.
                if (dlg != null)
                    dlg.EndWaitForm();
            }
            return true;
        }

        /// <summary>
        /// Every cell edit re-runs SetActionState, so button state is recomputed after each change.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SetActionState();
        }
    }
}
