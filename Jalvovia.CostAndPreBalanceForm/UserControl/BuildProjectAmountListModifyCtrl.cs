/*
 * Replaces a build project amount item's budget entry with one chosen in a selection dialog,
 * filtered by the first nine characters of the item's code. The row button does this for the
 * selected row through a modal dialog. The auto-calc button walks the top-level nodes, showing the
 * same dialog modelessly and pumping messages until the dialog sets a result. Both paths write the
 * chosen price into Price1 only when CommandReplaceBuildBudgetWith.Exeute returns true, and both
 * share the Dlg field.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class BuildProjectAmountListModifyCtrl : ProjectAmountListModifyCtrl
    {
        /// <summary>
        /// Created on first use by the row button, and replaced by a new instance at each auto-calc
        /// run.
        /// </summary>
        protected ProjectAmountListSelectDlg Dlg;
        /// <summary>
        /// True only while btAutoCalc_Click runs; its finally block resets it.
        /// </summary>
        public bool IsAutoCalc = false;
        /// <summary>
        /// Both constructors hook the row button and show the auto-calc button; SetActionState
        /// hides that button again when read-only.
        /// </summary>
        public BuildProjectAmountListModifyCtrl(object obj)
            : base(obj)
        {

            ActionButtonVisible = false;
            this.repositoryItemButtonEdit1.Click += new EventHandler(repositoryItemButtonEdit1_Click);
            btAutoCalc.Visible = true;
            btAutoCalc.Enabled = true;
        }
        public BuildProjectAmountListModifyCtrl()
        {

            ActionButtonVisible = false;
            this.repositoryItemButtonEdit1.Click += new EventHandler(repositoryItemButtonEdit1_Click);
            btAutoCalc.Visible = true;
            btAutoCalc.Enabled = true;
        }
        public override void SetActionState()
        {
            base.SetActionState();
            btAutoCalc.Visible = !ReadOnly;
            btAutoCalc.Enabled = !ReadOnly;
        }
        public void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            if (ReadOnly)
                return;
            string code = "010101003";
            if (Dlg == null)
                Dlg = new ProjectAmountListSelectDlg();
            code = (this.BizObject as BuildProjectAmountListBiz)[treeList1.Selection[0].Id].Code;
            string id = (this.BizObject as BuildProjectAmountListBiz)[treeList1.Selection[0].Id].Id;
            // Shorter codes get no dialog; a code such as "0101010030001" gives the filter
            // "010101003".
            if (code.Length < 9)
                return;
            Dlg.Filter = code.Substring(0, 9);
            if (Dlg.ShowDialog(this.ParentForm) == DialogResult.OK)
            {
                if( CommandReplaceBuildBudgetWith.Exeute(id, Dlg.Selected.Id))
                    (this.BizObject as BuildProjectAmountListBiz)[treeList1.Selection[0].Id].Price1 = Dlg.Selected.Price;
            }

        }
        protected override void btAutoCalc_Click(object sender, EventArgs e)
        {
            string code = "010101003";
            try
            {
                IsAutoCalc = true;
                Dlg = new ProjectAmountListSelectDlg();
                // Only the top-level Nodes collection is iterated, so child nodes are not visited.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nd in treeList1.Nodes)
                {
                    treeList1.SetFocusedNode(nd);
                    treeList1.Refresh();
                    ProjectAmountItem item = (this.BizObject as BuildProjectAmountListBiz)[nd.Id];
                    code = item.Code;
                    if (code.Length < 9)
                        continue;
                    Dlg.Filter = code.Substring(0, 9);
                    Dlg.Show();
                    // Application.DoEvents keeps the modeless dialog responsive; the loop ends
                    // only once Result becomes nonzero.
                    while (Dlg.Result == 0)
                    {
                        Application.DoEvents();
                    }
                    // Result 1 applies the replacement and resets to 0, so the checks below fall
                    // through; 2 resets and moves to the next node; 3 hides the dialog and ends
                    // the walk, with the finally block still running.
                    if (Dlg.Result == 1)
                    {
                        Dlg.Result = 0;
                        if( CommandReplaceBuildBudgetWith.Exeute(item.Id, Dlg.Selected.Id))
                            (this.BizObject as BuildProjectAmountListBiz)[treeList1.Selection[0].Id].Price1 = Dlg.Selected.Price;
                      
                    }
                    if (Dlg.Result == 2)
                    {
                        Dlg.Result = 0;
                    }
                    else if (Dlg.Result == 3)
                    {
                        Dlg.Hide();
                        return;
                    }
                }
                Dlg.Hide();
            }
            finally
            {
                // Clearing and re-setting focus on the same node makes the tree handle it as a
                // fresh focus change.
                DevExpress.XtraTreeList.Nodes.TreeListNode curNode = treeList1.FocusedNode;
                treeList1.SetFocusedNode(null);
                treeList1.SetFocusedNode(curNode);
                IsAutoCalc = false;
            }
        }
        public override void InitForm()
        {
            // Sets up the base tree for BuildProjectAmountItem before the key field name is
            // cleared.
            this.InitForm(typeof(BuildProjectAmountItem));
            treeList1.KeyFieldName = "";
        }
    }
}
