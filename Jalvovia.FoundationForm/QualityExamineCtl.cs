/*
 * Sets up a tree editor over quality unit projects for cell editing, and keeps the CheckPNum
 * totals in step with the receipt counts. The constructor hides the second bar, disables the
 * directory menu items and locks the CheckPNum and LevelClass columns. Editing ReceiptNum on a
 * leaf whose LevelClass is 检验批 starts a recount. The recount walks from that leaf's parent up to
 * the root and rewrites CheckPNum at each level.
 */
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace Jalvovia.FoundationForm
{
    [ToolboxItem(false)]
    public class QualityExamineCtl : TreeEditCtl<QualityUnitProjectList, QualityUnitProject>
    {
        public QualityExamineCtl()
        {
            this.bar2.Visible = false;

            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.RowHeight = 24;
            this.treeList1.OptionsView.ShowIndicator = true;
            this.treeList1.TreeLevelWidth = 26;
            this.treeList1.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            // Each column lookup is guarded, so a column missing from the bound data is skipped
            // instead of throwing.
            if (treeList1.Columns["ReceiptNum"] != null)
            this.treeList1.Columns["ReceiptNum"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Average;
            if (treeList1.Columns["Code"] != null)
            treeList1.Columns["Code"].Visible = false;
            if (treeList1.Columns["Receipt"] != null)
            treeList1.Columns["Receipt"].Visible = true;

            //设置菜单状态
            this.tMenuAddDir.Enabled = false;
            this.tMenuAddSubDir.Enabled = false;
            this.tMenuRename.Enabled = false;
            this.tMenuDeleteDir.Enabled = false;

            this.treeList1.OptionsView.AutoWidth = true;
            this.contextMenuStrip.Hide();


            this.treeList1.OptionsBehavior.Editable = true;
            // CheckPNum is filled in by the recount below, so it is kept out of hand editing while
            // the rest of the tree stays editable.
            if (treeList1.Columns["CheckPNum"] != null)
            this.treeList1.Columns["CheckPNum"].OptionsColumn.AllowEdit = false;
            if (treeList1.Columns["LevelClass"] != null)
            this.treeList1.Columns["LevelClass"].OptionsColumn.AllowEdit = false;

            this.treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            this.treeList1.CellValueChanged += new CellValueChangedEventHandler(treeList1_CellValueChanged);
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!e.Node.HasChildren)
            {
                // The column is matched by its Name, and LevelClass must hold a string for the
                // cast.
                if (e.Column.Name == "ReceiptNum" && (string)e.Node.GetValue("LevelClass") == "检验批")
                {
                    CalculateCheckPSummary(e.Node);
                }
            }
        }

        private void CalculateCheckPSummary(TreeListNode node)
        {
            if (node.ParentNode != null)
            {
                // Worked example: a parent with two leaves of ReceiptNum 3 and 5 and one branch
                // with CheckPNum 4 gets a CheckPNum of 12; the casts need these cells to hold int
                // values.
                int checkPSummary = 0;
                int numChild;
                foreach (TreeListNode childNode in node.ParentNode.Nodes)
                {
                    if (!childNode.HasChildren) numChild = (int)childNode.GetValue("ReceiptNum");
                    else numChild = (int)childNode.GetValue("CheckPNum");
                    checkPSummary += numChild;
                    // Leaves copy their ReceiptNum into CheckPNum, so every row shows its count in
                    // the same column.
                    if (!childNode.HasChildren) childNode.SetValue("CheckPNum", numChild);
                    
                }
                node.ParentNode.SetValue("CheckPNum", checkPSummary);
                // Recursion stops at a root node, whose ParentNode is null, so each ancestor is
                // recomputed from its already-updated child.
                CalculateCheckPSummary(node.ParentNode);
            }
        }
    }
}
