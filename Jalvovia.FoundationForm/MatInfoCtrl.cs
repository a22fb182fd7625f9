/*
 * Shows in a grid the material records that belong to one class ID, with a right-click menu to
 * add, edit and delete them. A caller sets MatClassID and then calls Execute, which loads the list
 * into BizObject, pins the leading columns and enables the menu items from CanNew and CanModify.
 * Add and edit open FrmMatData, copy its fields onto a MatInfo, save the whole MatInfoList and
 * rebind the grid, all behind a wait form. Double-click and the edit menu item run the same
 * handler, and every handler casts BizObject to MatInfoList.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using System.Collections.Generic;
using Jalvovia.FoundationForm.BaseForm;
using System.Windows.Forms;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Drawing;
using Jalvovia.FoundationBiz;
using Jalvovia.Dlg;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 材料库
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class MatInfoCtrl : Jalvovia.FoundationForm.BaseForm.GridControl
    {
        /// <summary>
        /// Class ID whose materials are listed. While it is null or empty, Execute clears the grid
        /// and the add handler returns at once.
        /// </summary>
        string _MatClassID;
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        protected System.Windows.Forms.ToolStripMenuItem tMenuAddMat;
        protected System.Windows.Forms.ToolStripMenuItem tMenuRename;
        protected System.Windows.Forms.ToolStripMenuItem tMenuDeleteMat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        /// <summary>
        /// Read only by Execute when it enables the menu items, so a change takes effect on the
        /// next Execute call.
        /// </summary>
        private bool _CanNew = true, _CanModify = true;


        /// <summary>
        /// Set by InitControl so that grid columns are generated from MatInfo only once for the
        /// life of the control.
        /// </summary>
        bool ifHaveInitColumn = false;//是否已经初始化过列

        public MatInfoCtrl()
        {
            InitializeComponent();
            // The same handler also serves the edit menu item, so double-click and the menu edit a
            // row in the same way.
            gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            // InitContextMenu is virtual and is called from this constructor, so an override runs
            // before the constructor body of any derived class.
            InitContextMenu();
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = false;
        }
        /// <summary>
        /// 所属物料分类ID
        /// </summary>
        public string MatClassID
        {
            get { return _MatClassID; }
            set { _MatClassID = value; }
        }
        public override bool Execute()
        {
            // With no class ID there is nothing to load: the rows are cleared and false is
            // returned, which callers can read as an empty list.
            if (string.IsNullOrEmpty(_MatClassID))
            {
                // Rows are deleted from the last index down to zero so that each deletion leaves
                // the lower indices still valid.
                for (int i = gridView.RowCount - 1; i >= 0; i--)
                    gridView.DeleteRow(i);
                return false;
            }
            else
            {
                // Loads the materials for the current class ID and hands them to the base control
                // as its bound business object.
                this.BizObject = EditTreeList<MatInfoList, MatInfo>.Get(_MatClassID);

                // Pins the first three columns to the left so they stay visible while scrolling;
                // this assumes the view already has at least three columns.
                gridView.Columns[0].Fixed = FixedStyle.Left;
                gridView.Columns[1].Fixed = FixedStyle.Left;
                gridView.Columns[2].Fixed = FixedStyle.Left;
                gridView.RefreshData();
                // Adding depends only on CanNew, but edit and delete also need at least one row.
                // With zero rows both are disabled whatever CanModify says.
                this.tMenuAddMat.Enabled = this.CanNew;
                if (gridView.RowCount > 0)
                    this.tMenuRename.Enabled = this.tMenuDeleteMat.Enabled = this.CanModify;
                else
                    this.tMenuRename.Enabled = this.tMenuDeleteMat.Enabled = false;
                // Returns true only when the loaded class has at least one material.
                return gridView.RowCount > 0;
            }
        }

        public bool CanNew
        {
            get { return _CanNew; }
            set { _CanNew = value; }
        }

        public bool CanModify
        {
            get { return _CanModify; }
            set { _CanModify = value; }
        }

        /// <summary>
        /// Builds the three-item menu in code and attaches it to the grid control rather than to
        /// the view.
        /// </summary>
        protected virtual void InitContextMenu()
        {
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.tMenuAddMat = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuDeleteMat = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();

            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {tMenuAddMat,tMenuRename,tMenuDeleteMat});
            grid_Control.ContextMenuStrip = this.contextMenuStrip;

            //
            // tMenuAddMat
            //
            this.tMenuAddMat.Name = "tMenuAddMat";
            this.tMenuAddMat.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddMat.Text = "增加资源项";
            this.tMenuAddMat.Click += new System.EventHandler(this.tMenuAddMat_Click);
            //
            // tMenuRename
            //
            this.tMenuRename.Name = "tMenuRename";
            this.tMenuRename.Size = new System.Drawing.Size(152, 22);
            this.tMenuRename.Text = "编辑资源项";
            this.tMenuRename.Click += new System.EventHandler(this.tMenuRename_Click);
            //
            // tMenuDeleteMat
            //
            this.tMenuDeleteMat.Name = "tMenuDeleteMat";
            this.tMenuDeleteMat.Size = new System.Drawing.Size(152, 22);
            this.tMenuDeleteMat.Text = "删除资源";
            // The delete item is wired to tMenuDeleteDic_Click, whose name differs from the item's
            // own name.
            this.tMenuDeleteMat.Click += new System.EventHandler(this.tMenuDeleteDic_Click);
            this.contextMenuStrip.ResumeLayout(false);
        }

        #region 菜单

        private void tMenuAddMat_Click(object sender, System.EventArgs e)
        {
            // Without a class ID there is no parent for a new item, so nothing is created.
            if (string.IsNullOrEmpty(_MatClassID))
                return;
            // The child item is created before the dialog opens. If the dialog is cancelled it is
            // simply dropped and never added to the list.
            MatInfo matInfo = EditTreeChildItem<MatInfo>.CreateChildItem(_MatClassID);
            FrmMatData frmMatData = new FrmMatData();
            if (frmMatData.ShowDialog() == DialogResult.OK)
            {
                ThreadWaitForm waitDialog = null;
                try
                {
                    // The wait form is obtained inside the try so the finally can close it even
                    // when the save throws.
                    waitDialog = ThreadWaitForm.GetInstance("正在保存数据...");
                    matInfo.JMCode = frmMatData.JMCode;
                    matInfo.MI_AvgPrice = frmMatData.MI_AvgPrice;
                    matInfo.MI_BudgetPrice = frmMatData.MI_BudgetPrice;
                    matInfo.MI_Code02 = frmMatData.MI_Code02;
                    matInfo.MainMat = frmMatData.MI_MainMat;
                    // Maps the dialog's numeric class to the text stored on the item: 1 to 11 each
                    // select one label, and 0 stores an empty string. For example 3 stores the
                    // third label. Any other value leaves MI_Class as it was.
                    switch (frmMatData.MI_Class)
                    {
                        case 1:
                            matInfo.MI_Class = "材料";break;
                        case 2:
                            matInfo.MI_Class = "人工";break;
                        case 3:
                            matInfo.MI_Class = "机械"; break;
                        case 4:
                            matInfo.MI_Class = "加工件"; break;
                        case 5:
                            matInfo.MI_Class = "设备"; break;
                        case 6:
                            matInfo.MI_Class = "构件"; break;
                        case 7:
                            matInfo.MI_Class = "现浇砼"; break;
                        case 8:
                            matInfo.MI_Class = "商品砼"; break;
                        case 9:
                            matInfo.MI_Class = "配合比"; break;
                        case 10:
                            matInfo.MI_Class = "周转材"; break;
                        case 11:
                            matInfo.MI_Class = "低值易耗品"; break;
                        case 0:
                            matInfo.MI_Class = ""; break;
                    }
                    matInfo.MI_MarkPrice = frmMatData.MI_MarkPrice;
                    matInfo.MI_MarkPrice2 = frmMatData.MI_MarkPrice2;
                    matInfo.MI_Memo = frmMatData.MI_Memo;
                    matInfo.MI_Quality = frmMatData.MI_Quality;
                    matInfo.MI_TYPE = frmMatData.MI_TYPE;
                    matInfo.MI_UNIT = frmMatData.MI_UNIT; ;
                    matInfo.Name = frmMatData.MI_Name;
                    // Name and Code are copied last, just before the item joins the list.
                    matInfo.Code = frmMatData.MI_Code;

                    (this.BizObject as MatInfoList).Add(matInfo);
                    (this.BizObject as MatInfoList).Save();
                    // Runs only if Save did not throw, so the item's state is updated to match a
                    // record that has now been stored.
                    matInfo.DoMarkAsOld();
                    matInfo.DoMarkClean();
                    // Rebinding refreshes the grid so the new row appears.
                    Rebind();
                }
                catch (Exception ex)
                {
                    (this.BizObject as MatInfoList).Remove(matInfo);
                    // The preceding Remove takes the unsaved item back out of the list, so a
                    // failed save does not leave it in the grid. The error text is then shown.
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The wait form is null when GetInstance itself failed, hence the check before
                    // closing it.
                    if (waitDialog != null)
                        waitDialog.EndWaitForm();
                }
            }
        }

        private void tMenuDeleteDic_Click(object sender, System.EventArgs e)
        {
            // int.MinValue is the handle the grid reports when no row is focused, so there is
            // nothing to delete.
            if (gridView.FocusedRowHandle == int.MinValue)
                return;
            // Button2, Cancel, is the default, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                ThreadWaitForm waitDialog = null;
                try
                {
                    waitDialog = ThreadWaitForm.GetInstance("正在保存数据...");
                    // The focused row is removed from the list, and the whole list is saved, which
                    // stores the deletion.
                    MatInfo editItem = gridView.GetRow(gridView.FocusedRowHandle) as MatInfo;
                    (this.BizObject as MatInfoList).Remove(editItem);
                    (this.BizObject as MatInfoList).Save();
                    Rebind();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (waitDialog != null)
                        waitDialog.EndWaitForm();
                }
            }
        }

        private void tMenuRename_Click(object sender, System.EventArgs e)
        {
            // Editing reuses the double-click handler with the same sender and arguments.
            gridView_DoubleClick(sender, e);
        }


        /// <summary>
        /// Public, so other code can trigger an edit of the focused row directly.
        /// </summary>
        public void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (gridView.FocusedRowHandle == int.MinValue)
                return;
            MatInfo matInfo = gridView.GetRow(gridView.FocusedRowHandle) as MatInfo;
            // The as-cast yields null when the focused row object is not a MatInfo, and then
            // nothing is edited.
            if (matInfo == null)
                return;
            // The dialog is filled with the item's current values, and numeric fields are turned
            // into strings with Convert.ToString.
            FrmMatData frmMatData = new FrmMatData(Convert.ToString(matInfo.MI_BudgetPrice), matInfo.MI_Code02, matInfo.MI_Memo, Convert.ToString(matInfo.MI_MarkPrice), Convert.ToString(matInfo.MI_MarkPrice2), matInfo.MI_Quality, matInfo.JMCode, matInfo.Code, matInfo.Name, matInfo.MI_TYPE, Convert.ToString(matInfo.MI_Class), Convert.ToString(matInfo.MI_MainMat), matInfo.MI_UNIT);

            if (frmMatData.ShowDialog() == DialogResult.OK)
            {
                ThreadWaitForm waitDialog = null;
                try
                {
                    waitDialog = ThreadWaitForm.GetInstance("正在保存数据...");
                    // Values are written straight onto the item already bound to the grid, so no
                    // Add is needed before saving.
                    matInfo.Code = frmMatData.MI_Code;
                    matInfo.JMCode = frmMatData.JMCode;
                    matInfo.Name = frmMatData.MI_Name;
                    matInfo.MI_AvgPrice = frmMatData.MI_AvgPrice;
                    matInfo.MI_BudgetPrice = frmMatData.MI_BudgetPrice;
                    matInfo.MI_Code02 = frmMatData.MI_Code02;
                    matInfo.MainMat = frmMatData.MI_MainMat;
                    // Same number-to-label mapping as in the add handler. Any change to the labels
                    // has to be made in both places.
                    switch (frmMatData.MI_Class)
                    {
                        case 1:
                            matInfo.MI_Class = "材料"; break;
                        case 2:
                            matInfo.MI_Class = "人工"; break;
                        case 3:
                            matInfo.MI_Class = "机械"; break;
                        case 4:
                            matInfo.MI_Class = "加工件"; break;
                        case 5:
                            matInfo.MI_Class = "设备"; break;
                        case 6:
                            matInfo.MI_Class = "构件"; break;
                        case 7:
                            matInfo.MI_Class = "现浇砼"; break;
                        case 8:
                            matInfo.MI_Class = "商品砼"; break;
                        case 9:
                            matInfo.MI_Class = "配合比"; break;
                        case 10:
                            matInfo.MI_Class = "周转材"; break;
                        case 11:
                            matInfo.MI_Class = "低值易耗品"; break;
                        case 0:
                            matInfo.MI_Class = "";  break;
                    }
                    matInfo.MI_MarkPrice = frmMatData.MI_MarkPrice;
                    matInfo.MI_MarkPrice2 = frmMatData.MI_MarkPrice2;
                    matInfo.MI_Memo = frmMatData.MI_Memo;
                    matInfo.MI_Quality = frmMatData.MI_Quality;
                    matInfo.MI_TYPE = frmMatData.MI_TYPE;
                    matInfo.MI_UNIT = frmMatData.MI_UNIT;
                    (this.BizObject as MatInfoList).Save();
                    // Only marked clean, because the item already existed. The add path also
                    // changes its new/old state.
                    matInfo.DoMarkClean();
                    Rebind();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (waitDialog != null)
                        waitDialog.EndWaitForm();
                }
            }
        }
        #endregion

        /// <summary>
        /// 在BizObj加载后进行界面字段的初始化
        /// </summary>
        public override bool InitControl()
        {
            // Repeat calls return true without rebuilding columns, which would otherwise discard
            // any settings applied to them afterwards, such as the pinning done in Execute.
            if (ifHaveInitColumn) return true;

            // Generates the grid columns from the MatInfo type, so the column order it produces
            // decides which three columns Execute pins.
            DevGridUtil.InitGridView(this.gridView, typeof(MatInfo));
            ifHaveInitColumn = true;
            return true;
        }
    }
}
