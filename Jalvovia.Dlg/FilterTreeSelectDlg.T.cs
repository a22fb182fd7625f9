/*
 * Adds a text filter bar and a copy context menu above the tree selection dialog. The constructor
 * places a label and a text box in a 30-pixel strip kept clear by the top padding, then attaches a
 * two-item menu to the base class's tree. FindUnfitNode walks the tree and records in UnfitNodesID
 * the ids of leaf nodes that fail a filter condition.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Jalvovia.Core;
using DevExpress.XtraTreeList.Nodes;
namespace Jalvovia.Dlg
{
    /// <summary>
    /// 树型查找窗口
    /// </summary>
    public partial class FilterTreeSelectDlg<T, C> : TreeSelectDlg<T, C>
        where T : Csla.ReadOnlyListBase<T, C>
    {
        /// <summary>
        /// Recurses into every node that has children and tests only leaves. A leaf is unfit when
        /// no column holds a non-null value containing condition: with condition "钢", a leaf
        /// showing "钢筋" stays, while one showing only "水泥" and "B02" is added.
        /// </summary>
        private void FindUnfitNode(TreeListNodes Nodes, string condition)
        {
            foreach (TreeListNode node in Nodes)
            {
                if (!node.HasChildren)
                {
                    bool f = false;
                    foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in treeList1.Columns)
                    {
                        // Null cells are skipped. Contains is ordinal and case-sensitive, and f
                        // stays true once any column matches.
                        if (node[col.Name] != null)
                            f = f || ((string)node[col.Name]).Contains(condition);
                    }
                    if (!f) UnfitNodesID.Add(node.Id);
                }
                else FindUnfitNode(node.Nodes, condition);
            }
        }
        DevExpress.XtraEditors.TextEdit Edit_Filter;
        System.Windows.Forms.Label lbtxt;
        private string old_condition = string.Empty;
        protected System.Windows.Forms.ContextMenuStrip contextTreeListMenu;
        System.Windows.Forms.ToolStripMenuItem menuItemCopyNodeName;
        protected System.Windows.Forms.ToolStripMenuItem menuItemCopyPrjID;
        protected T bak_list = default(T);
        /// <summary>
        /// Only FindUnfitNode fills this list, and it adds ids without ever removing them.
        /// </summary>
        List<int> UnfitNodesID = new List<int>();

        public FilterTreeSelectDlg()
        {
            lbtxt = new Label();
            this.Controls.Add(lbtxt);
            lbtxt.Location = new System.Drawing.Point(8, 4);
            lbtxt.Name = "lbtxt";
            lbtxt.Size = new System.Drawing.Size(60, 26);
            lbtxt.TabIndex = 0;
            lbtxt.Text = "查询内容";
            lbtxt.Visible = true;

            Edit_Filter = new DevExpress.XtraEditors.TextEdit();
            this.Controls.Add(Edit_Filter);
            Edit_Filter.Size = new System.Drawing.Size(100, 26);
            Edit_Filter.Location = new System.Drawing.Point(80, 2);
            Edit_Filter.KeyPress += new KeyPressEventHandler(Edit_Filter_KeyPress);
            Edit_Filter.EditValueChanged += new EventHandler(Edit_Filter_EditValueChanged);

            // The 30-pixel top padding keeps docked children below the label and text box, which
            // sit at y 4 and y 2.
            this.Padding = new Padding(0, 30, 0, 0);


            contextTreeListMenu = new System.Windows.Forms.ContextMenuStrip();
            menuItemCopyNodeName = new System.Windows.Forms.ToolStripMenuItem();
            menuItemCopyPrjID = new System.Windows.Forms.ToolStripMenuItem();
            menuItemCopyNodeName.Name = "menuItemDelete";
            menuItemCopyNodeName.Size = new System.Drawing.Size(120, 22);
            menuItemCopyNodeName.Text = "复制名称";
            this.menuItemCopyNodeName.Click += new System.EventHandler(this.menuItemCopyNodeName_Click);
            this.menuItemCopyPrjID.Name = "menuItemCopyPrjID";
            this.menuItemCopyPrjID.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopyPrjID.Text = "复制 ID";

            //
            // contextTreeListMenu
            //

            this.contextTreeListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemCopyNodeName,this.menuItemCopyPrjID});
            this.treeList1.ContextMenuStrip = contextTreeListMenu;
        }

    }
}
