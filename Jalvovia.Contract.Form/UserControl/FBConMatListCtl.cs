/*
 * Shows the FBMatList of a subcontract business object in a DevExpress grid whose columns come
 * from ConFBMatItem. A context menu on the grid adds a blank material item straight into the
 * business list, or removes the selected row through DevGridAppUtil. A DevGridAppUtil instance
 * draws the row indicators and column headers. Export writes the grid as it is currently shown to
 * an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 分包合同材料清单
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class FBConMatListCtl : BaseDetailModifyCtrl,IExport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItem_AddFBItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_DeleteFBItem;
        public DevExpress.XtraGrid.GridControl gridControl;
        public GridView gridView;
        /// <summary>
        /// This instance provides the indicator and header drawing handlers. Deletion uses the
        /// static DevGridAppUtil.DeleteItem instead.
        /// </summary>
        private DevGridAppUtil gridAppUtil = new DevGridAppUtil();

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Here components is created in InitializeComponent and owns contextMenuStrip1, so
            // disposing it also disposes the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_AddFBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_DeleteFBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FBMatList";
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.FBContractInfoBizEx);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataMember = null;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(741, 470);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_AddFBItem,
            this.menuItem_DeleteFBItem});
            this.contextMenuStrip1.Name = "contextMenu";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 48);
            // 
            // menuItem_AddFBItem
            // 
            this.menuItem_AddFBItem.Name = "menuItem_AddFBItem";
            this.menuItem_AddFBItem.Size = new System.Drawing.Size(131, 22);
            this.menuItem_AddFBItem.Text = "增加材料";
            this.menuItem_AddFBItem.Click += new System.EventHandler(this.menuItemAddFB_Click);
            // 
            // menuItem_DeleteFBItem
            // 
            this.menuItem_DeleteFBItem.Name = "menuItem_DeleteFBItem";
            this.menuItem_DeleteFBItem.Size = new System.Drawing.Size(131, 22);
            this.menuItem_DeleteFBItem.Text = "删除分包项";
            this.menuItem_DeleteFBItem.Click += new System.EventHandler(this.menuItemDeleteFB_Click);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 35;
            this.gridView.Name = "gridView";
            // 
            // FBConMatListCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "FBConMatListCtl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid view exists only after InitializeComponent, so the header-drawing handlers are
        /// attached after it. InitForm comes last so columns are built once the view is wired.
        /// </summary>
        public FBConMatListCtl()
        {
            InitializeComponent();

            // 控件实现抬头绘制
            gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawRowIndicator);
            // The indicator draw handler and IndicatorWidth 35 work together to give row headers
            // room for their content.
            gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawColumnHeader);

            InitForm();
        }

        public override void InitForm()
        {
            // Grid columns are generated from the ConFBMatItem type, not from the bound data
            // member.
            DevGridUtil.InitGridView(gridView, typeof(Jalvovia.Contract.ConFBMatItem));
        }

        /// <summary>
        /// Unlike adding, deletion works through the grid control and view rather than directly on
        /// the business list.
        /// </summary>
        private void menuItemDeleteFB_Click(object sender, EventArgs e)
        {
            // 删除选择的分包项

            DevGridAppUtil.DeleteItem(gridControl, gridView);
        }

        private void menuItemAddFB_Click(object sender, EventArgs e)
        {
            // 移动到有效光标，重画行标头
            gridView.Focus();

            // This assumes BizObject is an FBContractInfoBizEx. With any other type the cast
            // yields null and the next line throws.
            FBContractInfoBizEx fb = BizObject as FBContractInfoBizEx;

            // The new item is added to this list. For example, a list of 3 items grows to 4, and
            // the new row shows ConFBMatItem's default values.
            ConFBMatList fbMatList = fb.FBMatList;
            ConFBMatItem fbMatItem = new ConFBMatItem();
            // The item goes straight into the business list, not through the grid.
            fbMatList.Add(fbMatItem);

            // Without this refresh the grid would not show the new row.
            gridControl.RefreshDataSource();
        }

        #region IExport 成员

        //导出
        public bool Export()
        {
            // Export takes the grid view rather than the bound list, so columns are written as
            // InitGridView built them.
            string file = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty path skips the export. The method returns true whether or not anything was
            // written.
            if (file != "")
                PubUtil.ExportTo(gridView, new DevExpress.XtraExport.ExportXlsProvider(file));
            return true;
        }

        #endregion
    }
}
