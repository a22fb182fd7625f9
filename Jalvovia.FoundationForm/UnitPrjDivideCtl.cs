/*
 * Tree editor for a project breakdown in which each node carries a Wbs code, its parent's code in
 * Pwbs, and a numeric Level from 5 to 10. The constructor locks every column except LevelClass,
 * which gets a six-entry combo box. InitContextMenu replaces the base directory items with six
 * level-specific add items, and each item's handler passes its level to DoAddDirAccordingLevel,
 * which picks the parent code from the focused node. SetContextMenuState enables those items from
 * the project state, the list size and the focused node's level. After a drag-drop, ReCalcWBS
 * rewrites codes that no longer match the tree, and then the list is saved.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Dlg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Csla;
using Jalvovia.BaseForm;

using DevExpress.XtraTreeList.Columns;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 单位工程分解控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class UnitPrjDivideCtl : TreeEditCtl<UnitProjectList, UnitProjectDivide>
    {
        /// <summary>
        /// One menu item per breakdown level; their click handlers pass levels 5 through 10 in
        /// declaration order.
        /// </summary>
        protected ToolStripMenuItem tMenuAddUnitPrj;
        protected ToolStripMenuItem tMenuAddSubUnitPrj;
        protected ToolStripMenuItem tMenuAddDivPrj;
        protected ToolStripMenuItem tMenuAddSubDivPrj;
        protected ToolStripMenuItem tMenuAddTermPrj;
        protected ToolStripMenuItem tMenuAddCheckBatch;

        /// <summary>
        /// Editor for the LevelClass column, shared by all of its cells.
        /// </summary>
        private RepositoryItemComboBox lookUpEdit;

        /// <summary>
        /// 构造控件
        /// </summary>
        public UnitPrjDivideCtl()
            : base()
        {
            // The six entries follow the same order as levels 5 to 10 used by the menu handlers.
            lookUpEdit = new RepositoryItemComboBox();
            //生成下拉框支持的值集
            lookUpEdit.Items.Add("单位工程");
            lookUpEdit.Items.Add("子单位工程");
            lookUpEdit.Items.Add("分部工程");
            lookUpEdit.Items.Add("子分部工程");
            lookUpEdit.Items.Add("分项工程");
            lookUpEdit.Items.Add("检验批");
            //允许为空
            lookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            // The tree must be editable for any cell editor to open, so each column is then
            // locked, leaving only LevelClass (unlocked below) editable in place.
            treeList1.OptionsBehavior.Editable = true;
            foreach (TreeListColumn col in treeList1.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
            
            treeList1.Columns["LevelClass"].OptionsColumn.AllowEdit = true;
            //设置下拉框编辑模式
            treeList1.Columns["LevelClass"].ColumnEdit = lookUpEdit;
            // The second toolbar bar is hidden in this control.
            bar2.Visible = false;
        }

        /// <summary>
        /// 初始化菜单控件
        /// </summary>
        protected override void InitContextMenu()
        {
            // The base menu is built first, and the six items created here are then inserted ahead
            // of its items.
            base.InitContextMenu();

            this.tMenuAddUnitPrj = new ToolStripMenuItem();

            this.tMenuAddSubUnitPrj = new ToolStripMenuItem();
            this.tMenuAddDivPrj = new ToolStripMenuItem();
            this.tMenuAddSubDivPrj = new ToolStripMenuItem();
            this.tMenuAddTermPrj = new ToolStripMenuItem();
            this.tMenuAddCheckBatch = new ToolStripMenuItem();
            // Layout is suspended while items are inserted and configured, and it is resumed at
            // the end without forcing a layout pass.
            this.contextMenuStrip.SuspendLayout();

            // The generic add-directory items are hidden, and the level-specific items below take
            // their place.
            tMenuAddDir.Visible = false;
            tMenuAddSubDir.Visible = false;
            // Each item goes in at index 0, so inserting in reverse order leaves them top to
            // bottom from tMenuAddUnitPrj to tMenuAddCheckBatch, above the base items.
            contextMenuStrip.Items.Insert(0, tMenuAddCheckBatch);
            contextMenuStrip.Items.Insert(0, tMenuAddTermPrj);
            contextMenuStrip.Items.Insert(0, tMenuAddSubDivPrj);
            contextMenuStrip.Items.Insert(0, tMenuAddDivPrj);
            contextMenuStrip.Items.Insert(0, tMenuAddSubUnitPrj);
            contextMenuStrip.Items.Insert(0, tMenuAddUnitPrj);

            // 
            // tMenuAddUnitPrj
            // 
            this.tMenuAddUnitPrj.Name = "tMenuAddUnitPrj";
            this.tMenuAddUnitPrj.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddUnitPrj.Text = "增加单位工程";
            this.tMenuAddUnitPrj.Click += new EventHandler(tMenuAddUnitPrj_Click);
            // 
            // tMenuAddSubUnitPrj
            // 
            this.tMenuAddSubUnitPrj.Name = "tMenuAddSubUnitPrj";
            this.tMenuAddSubUnitPrj.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddSubUnitPrj.Text = "增加子单位工程";
            this.tMenuAddSubUnitPrj.Click += new EventHandler(tMenuAddSubUnitPrj_Click);
            // 
            // tMenuAddDivPrj
            // 
            this.tMenuAddDivPrj.Name = "tMenuAddDivPrj";
            this.tMenuAddDivPrj.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddDivPrj.Text = "增加分部工程";
            this.tMenuAddDivPrj.Click += new EventHandler(tMenuAddDivPrj_Click);
            // 
            // tMenuAddSubDivPrj
            // 
            this.tMenuAddSubDivPrj.Name = "tMenuAddSubDivPrj";
            this.tMenuAddSubDivPrj.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddSubDivPrj.Text = "增加子分部工程";
            this.tMenuAddSubDivPrj.Click += new EventHandler(tMenuAddSubDivPrj_Click);
            // 
            // tMenuAddTermPrj
            // 
            this.tMenuAddTermPrj.Name = "tMenuAddTermPrj";
            this.tMenuAddTermPrj.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddTermPrj.Text = "增加分项工程";
            this.tMenuAddTermPrj.Click += new EventHandler(tMenuAddTermPrj_Click);
            // 
            // tMenuAddCheckBatch
            // 
            this.tMenuAddCheckBatch.Name = "tMenuAddCheckBatch";
            this.tMenuAddCheckBatch.Size = new System.Drawing.Size(152, 22);
            this.tMenuAddCheckBatch.Text = "增加检验批";
            this.tMenuAddCheckBatch.Click += new EventHandler(tMenuAddCheckBatch_Click);

            this.contextMenuStrip.ResumeLayout(false);
        }

        /// <summary>
        /// 按ＷＢＳ码重排工程分解体系
        /// </summary>
        /// <param name="nodes"></param>
        private void ReCalcWBS(TreeListNodes nodes)
        {
            // Walks the tree depth-first, fixing a parent before its children are visited. When a
            // parent's Wbs changes, each child's Pwbs is set to the new value, so the child's own
            // prefix check then fails and it receives a new Wbs under that parent in turn.
            foreach (TreeListNode node in nodes)
            {
                UnitProjectDivide biz = GetItemObject(node.Id);
                // A root with an empty Pwbs is left as it is; a root that still holds a parent
                // code has it cleared and gets a new top-level Wbs.
                if (node.ParentNode == null)
                {
                    if (!string.IsNullOrEmpty(biz.Pwbs))
                    {
                        biz.Pwbs = "";
                        biz.Wbs = Bizobject.GetNewWbs(biz.Pwbs);
                        // Each changed object is marked dirty so that the Save after the drop
                        // includes it.
                        biz.DoMarkDirty();
                        foreach (TreeListNode childNode in node.Nodes)
                        {
                            UnitProjectDivide childBiz = GetItemObject(childNode.Id);
                            childBiz.Pwbs = biz.Wbs;
                            childBiz.DoMarkDirty();
                        }
                    }
                }
                else
                {
                    // A child's code is treated as valid when it is its parent's code plus a
                    // 5-character segment. Example: Pwbs "00001" with Wbs "0000100003" keeps its
                    // code, because the first 10-5=5 characters equal Pwbs; after a move under
                    // "00002" they differ, so a new Wbs is requested from GetNewWbs("00002"). A
                    // Wbs of 5 characters or fewer is always recomputed, and this length test also
                    // stops Substring from receiving a negative length.
                    if (biz.Wbs.Length <= 5 || biz.Wbs.Substring(0, biz.Wbs.Length - 5) != biz.Pwbs)
                    {
                        biz.Wbs = Bizobject.GetNewWbs(biz.Pwbs);
                        biz.DoMarkDirty();

                        foreach (TreeListNode childNode in node.Nodes)
                        {
                            UnitProjectDivide childBiz = GetItemObject(childNode.Id);
                            childBiz.Pwbs = biz.Wbs;
                            childBiz.DoMarkDirty();
                        }
                    }
                }

                // Recursion runs after the children's Pwbs values were updated above, so each
                // child is checked against its parent's current code.
                if (node.HasChildren)
                    ReCalcWBS(node.Nodes);
            }
        }

        /// <summary>
        /// 拖放结束事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_DragObjectDrop(object sender, NodeEventArgs e)
        {
            // The whole tree is recomputed from the roots on every drop, not only the moved
            // branch.
            ReCalcWBS(treeList1.Nodes);
            // Save returns the saved list, which replaces the reference that the control edits.
            Bizobject = Bizobject.Save();
        }

        /// <summary>
        /// 据当前所选定的节点自动增加节点
        /// </summary>
        /// <param name="_Level"></param>
        private void DoAddDirAccordingLevel(int _Level)
        {
            // With no focused node, the new item is added at the top with an empty parent code.
            if (treeList1.FocusedNode == null)
            {
                DoAddDir("", _Level);
            }
            else
            {
                UnitProjectDivide bizFoucedItem = GetItemObject(treeList1.FocusedNode.Id);

                // Adding at the same level as the focused node creates a sibling under its parent,
                // while any other level creates a child under the focused node. Example: with a
                // level-7 node focused, adding level 9 uses the focused node's Wbs as the parent.
                if (bizFoucedItem.Level == _Level)
                {
                    DoAddDir(bizFoucedItem.Pwbs, _Level);
                }
                else
                {
                    DoAddDir(bizFoucedItem.Wbs, _Level);
                }
            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddUnitPrj_Click(object sender, EventArgs e)
        {
            // Level 5 is the top of the breakdown; the handlers below pass 6 to 10 in menu order.
            DoAddDirAccordingLevel(5);
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddSubUnitPrj_Click(object sender, EventArgs e)
        {
            DoAddDirAccordingLevel(6);
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddDivPrj_Click(object sender, EventArgs e)
        {
            DoAddDirAccordingLevel(7);
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddSubDivPrj_Click(object sender, EventArgs e)
        {
            DoAddDirAccordingLevel(8);
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddTermPrj_Click(object sender, EventArgs e)
        {
            DoAddDirAccordingLevel(9);
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tMenuAddCheckBatch_Click(object sender, EventArgs e)
        {
            DoAddDirAccordingLevel(10);
        }

        /// <summary>
        /// 设置菜单状态
        /// </summary>
        public override bool SetContextMenuState()
        {
            base.SetContextMenuState();
            // While the current project is in any state other than Adding, every add item is
            // disabled and the level checks below are skipped.
            if (ParentForm != null && ((BaseModifyForm)ParentForm).Context.CurrPrjInfo.Flag != BusinessStates.Adding)
            {
                tMenuAddUnitPrj.Enabled = false;
                tMenuAddSubUnitPrj.Enabled = false;
                tMenuAddDivPrj.Enabled = false;
                tMenuAddSubDivPrj.Enabled = false;
                tMenuAddTermPrj.Enabled = false;
                tMenuAddCheckBatch.Enabled = false;
                return true;
            }

            // An empty or absent list allows only a new unit project at level 5; otherwise all six
            // items start enabled before the focused node narrows them.
            if (this.Bizobject == null || this.Bizobject.Count == 0)
            {
                tMenuAddUnitPrj.Enabled = true;
                tMenuAddSubUnitPrj.Enabled = false;
                tMenuAddDivPrj.Enabled = false;
                tMenuAddSubDivPrj.Enabled = false;
                tMenuAddTermPrj.Enabled = false;
                tMenuAddCheckBatch.Enabled = false;
            }
            else
            {
                tMenuAddUnitPrj.Enabled = true;
                tMenuAddSubUnitPrj.Enabled = true;
                tMenuAddDivPrj.Enabled = true;
                tMenuAddSubDivPrj.Enabled = true;
                tMenuAddTermPrj.Enabled = true;
                tMenuAddCheckBatch.Enabled = true;
            }

            // With no focused node, the state set just above is kept.
            if (treeList1.FocusedNode == null)
                return true;
            UnitProjectDivide bizFoucedItem = GetItemObject(treeList1.FocusedNode.Id);
            // Each case enables the focused level and the levels that may be added beneath it.
            // Example: at level 7, the items for 7, 8 and 9 are enabled, and those for 5, 6 and 10
            // are not.
            switch (bizFoucedItem.Level)
            {
                case 5:
                    tMenuAddUnitPrj.Enabled = true;
                    tMenuAddSubUnitPrj.Enabled = true;
                    tMenuAddDivPrj.Enabled = true;

                    tMenuAddSubDivPrj.Enabled = false;
                    tMenuAddTermPrj.Enabled = false;
                    tMenuAddCheckBatch.Enabled = false;
                    break;
                case 6:
                    tMenuAddUnitPrj.Enabled = false;
                    tMenuAddSubUnitPrj.Enabled = true;
                    tMenuAddDivPrj.Enabled = true;

                    tMenuAddSubDivPrj.Enabled = false;
                    tMenuAddTermPrj.Enabled = false;
                    tMenuAddCheckBatch.Enabled = false;
                    break;
                case 7:
                    tMenuAddUnitPrj.Enabled = false;
                    tMenuAddSubUnitPrj.Enabled = false;
                    tMenuAddDivPrj.Enabled = true;
                    tMenuAddSubDivPrj.Enabled = true;

                    tMenuAddTermPrj.Enabled = true;
                    tMenuAddCheckBatch.Enabled = false;
                    break;
                case 8:
                    tMenuAddUnitPrj.Enabled = false;
                    tMenuAddSubUnitPrj.Enabled = false;
                    tMenuAddDivPrj.Enabled = false;
                    tMenuAddSubDivPrj.Enabled = true;
                    tMenuAddTermPrj.Enabled = true;


                    tMenuAddCheckBatch.Enabled = false;
                    break;
                case 9:
                    tMenuAddUnitPrj.Enabled = false;
                    tMenuAddSubUnitPrj.Enabled = false;
                    tMenuAddDivPrj.Enabled = false;
                    tMenuAddSubDivPrj.Enabled = false;
                    tMenuAddTermPrj.Enabled = true;
                    tMenuAddCheckBatch.Enabled = true;
                    break;
                case 10:
                    tMenuAddUnitPrj.Enabled = false;
                    tMenuAddSubUnitPrj.Enabled = false;
                    tMenuAddDivPrj.Enabled = false;
                    tMenuAddSubDivPrj.Enabled = false;
                    tMenuAddTermPrj.Enabled = false;
                    tMenuAddCheckBatch.Enabled = true;
                    break;
                // Any other level keeps the state set by the list-size check above.
                default:
                    break;
            }
            // The method always returns true.
            return true;
        }
    }
}
