/*
 * A WBS tree editor that adds a submit command to the inherited context menu, plus a cancel-submit
 * command for some users. Submit sets Status to 1 on every unit in _list and saves Bizobject.
 * Cancel-submit sets each Status back to 0 and saves. Ctrl+F1 in the tree calls RegistSuperPower,
 * which creates the cancel item once and sets SuperPower. SetContextMenuState enables both
 * commands from the Status values in _list, and it turns off add, rename and delete when the
 * focused unit has Status 1.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Jalvovia.Dlg;
using Jalvovia.Platform.Security;
using Jalvovia.FoundationBiz;
using Csla;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 描    述: 工程PMIS标准化工作分解结构编制
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PrjWBSDivideCtl : TreeEditCtl<ProjectWBSList, ProjectWBSUnit>
    {
        protected ToolStripMenuItem tMenuCommitWBS;

        /// <summary>
        /// Stays null until RegistSuperPower succeeds, so every use checks SuperPower or null
        /// first.
        /// </summary>
        protected ToolStripMenuItem tMenuCommitUndo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Set true only after the role check passes; it guards against adding the cancel item
        /// twice.
        /// </summary>
        private bool SuperPower = false;

        #endregion

        public PrjWBSDivideCtl()
        {
            InitializeComponent();
            this.treeList1.OptionsView.ShowIndicator = true;
            // Ctrl+F1 in the tree is the only path to RegistSuperPower.
            this.treeList1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyUp);
            this.bar2.Visible = false;
        }

        protected override void InitContextMenu()
        {
            base.InitContextMenu();
            this.tMenuCommitWBS = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            // Inserting at index 0 puts submit above the items the base menu already added.
            this.contextMenuStrip.Items.Insert(0, this.tMenuCommitWBS);

            this.tMenuCommitWBS.Name = "tMenuCommitWBS";
            this.tMenuCommitWBS.Size = new System.Drawing.Size(152, 22);
            this.tMenuCommitWBS.Text = "提交";
            this.tMenuCommitWBS.Click += new System.EventHandler(this.tMenuCommitWBS_Click);

            this.contextMenuStrip.ResumeLayout(false);
        }

        private void treeList1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both Control and F1 must be true, so plain F1 does nothing here.
            if (e.Control & e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                this.RegistSuperPower();
            }
        }

        private void RegistSuperPower()
        {
            if (SuperPower) return;
            // Only holders of the 数据管理员 role, read from the hosting form's Context, get the undo
            // item. Other users return here with SuperPower still false, so every Ctrl+F1
            // re-checks the role.
            if (!(this.ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrRoleInfos.ExistRole("数据管理员"))
                return;
            this.SuperPower = true;
            this.tMenuCommitUndo = new System.Windows.Forms.ToolStripMenuItem();

            // Appending at Items.Count places the cancel item last in the menu.
            this.contextMenuStrip.Items.Insert(this.contextMenuStrip.Items.Count, this.tMenuCommitUndo);

            this.tMenuCommitUndo.Name = "tMenuCommitWBS";
            this.tMenuCommitUndo.Size = new System.Drawing.Size(152, 22);
            this.tMenuCommitUndo.Text = "取消提交";
            this.tMenuCommitUndo.Click += new System.EventHandler((sender, e) => 
            {
                Jalvovia.Dlg.ThreadWaitForm waitform = null;
                try
                {
                    waitform = Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在取消提交数据...");
                    // Clears Status on every unit, not just the focused one, so every unit becomes
                    // editable again after the save.
                    foreach (ProjectWBSUnit item in _list)
                    {
                        item.Status = 0;
                    }
                    // Bizobject is replaced with the object Save returns, so later saves start
                    // from that result.
                    this.Bizobject = Bizobject.Save();
                }
                catch (Exception ex)
                {
                    // A failed save only shows the message, and units already changed in _list
                    // keep their new Status.
                    MessageBox.Show(ex.Message);
                    
                }
                finally
                {
                    // The wait form is closed even when GetInstance or Save throws; the null check
                    // covers a throw before it was assigned.
                    if (waitform != null)
                        waitform.EndWaitForm();
                }
            });
        }

        /// <summary>
        /// 指标提交
        /// </summary>
        private void tMenuCommitWBS_Click(object sender, EventArgs e)
        {
            Jalvovia.Dlg.ThreadWaitForm waitform = null;
            try
            {
                waitform = Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在提交数据...");
                foreach (ProjectWBSUnit item in _list)
                {
                    // Marks all units as submitted; SetContextMenuState then locks editing for any
                    // focused unit.
                    item.Status = 1;
                }
                this.Bizobject = Bizobject.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                
            }
            finally
            {
                if (waitform != null)
                    waitform.EndWaitForm();
            }
        }

        /// <summary>
        /// Enables items from the data in three stages: an early exit for Flag 4, commit and undo
        /// from Status counts, then edit items from the focused node. It always returns true.
        /// </summary>
        public override bool SetContextMenuState()
        {
            //当主界面栏目树是专家咨询站模版时候所有的菜单全部隐藏
            if ((this.ParentForm != null) && ((this.ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Flag == 4))
            {
                // With Flag 4 every edit and output item is disabled and the base logic is
                // skipped, so submit keeps whatever state it had.
                tMenuAddDir.Enabled = tMenuAddSubDir.Enabled = tMenuRename.Enabled = tMenuDeleteDir.Enabled = tMenuOutput.Enabled =
              this.barBtnAddClass.Enabled = barBtnAddSubClass.Enabled = barBtnRenameClass.Enabled = barBtnDelClass.Enabled = false;
                return true;
            }

            base.SetContextMenuState();

            //满足如下情况，才提供指标提交和指标提交撤消两个功能
            //已制定的WBS项： status = 0
            //指标提交标记： status = 1
            if (_list.Where(item => item.Status != (int?)1).Count() > 0)
            {
                // Reached when at least one unit has a Status other than 1, including null.
                // Example: Statuses {1, 0} enable both submit and cancel, while {0, null} enable
                // submit only.
                tMenuCommitWBS.Enabled = true;
                if (_list.Where(item => item.Status == (int?)1).Count() > 0)
                {
                    if (this.SuperPower)
                    {
                        if (this.tMenuCommitUndo != null)
                            this.tMenuCommitUndo.Enabled = true;
                    }
                }
                else
                {
                    if (this.SuperPower)
                        if (this.tMenuCommitUndo != null)
                            this.tMenuCommitUndo.Enabled = false;
                }
            }
            else
            {
                // All units have Status 1, or _list is empty. Either way submit turns off and
                // cancel, if registered, turns on.
                tMenuCommitWBS.Enabled = false;
                if (this.SuperPower)
                    if (this.tMenuCommitUndo != null)
                        this.tMenuCommitUndo.Enabled = true;
            }
            //树节点有焦点
            if (this.treeList1.FocusedNode != null)
            {
                // Output needs at least one unit in _list.
                if (this._list.Count > 0)
                    this.tMenuOutput.Enabled = true;
                else this.tMenuOutput.Enabled = false;
                // Looks up the unit behind the focused node by its Id to read its Status.
                ProjectWBSUnit itemObj = base.GetItemObject(this.treeList1.FocusedNode.Id);

                // A submitted unit locks add, add-child, rename and delete in both the toolbar and
                // the menu.
                if (itemObj.Status == 1)
                {
                    barBtnAddClass.Enabled = barBtnAddSubClass.Enabled = barBtnRenameClass.Enabled = barBtnDelClass.Enabled = 
                        tMenuAddDir.Enabled = tMenuAddSubDir.Enabled = tMenuRename.Enabled = tMenuDeleteDir.Enabled = false;
                }
                else
                {
                    // After these assignments a top-level node gets its add items turned back on,
                    // even when its Status is 1.
                    barBtnAddClass.Enabled = barBtnAddSubClass.Enabled = barBtnRenameClass.Enabled = barBtnDelClass.Enabled = 
                        tMenuAddDir.Enabled = tMenuAddSubDir.Enabled = tMenuRename.Enabled = tMenuDeleteDir.Enabled = true;
                }
                
                //判断当前选择节点是否是WBS第一级节点，如果是则允许增加一级目录
                if (this.treeList1.FocusedNode.ParentNode == null)
                    barBtnAddClass.Enabled = tMenuAddDir.Enabled = true;
            }

            return true;
        }
    }
}
