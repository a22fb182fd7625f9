/*
 * Tree editor for entering actual cost per cost subject. The constructor hides the directory menu
 * items and bar2, makes the tree editable and hooks two handlers. InitForm locks Name and Code and
 * sets a Sum footer on CostMoney. Focus changes allow CostMoney editing only on leaf nodes, and
 * every cell edit recomputes the footer from leaf values alone.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.Contract;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;



namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class RealCostInputControl : TreeEditCtl<RealCostSubjectInputList, RealCostSubjectInput>
    {
        public RealCostInputControl()
            : base()
        {
            //禁用无用的菜单项
            this.tMenuAddDir.Visible = false;
            this.tMenuAddSubDir.Visible = false;
            this.tMenuRename.Visible = false;
            this.tMenuDeleteDir.Visible = false;
            this.treeList1.OptionsBehavior.Editable = true;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            this.treeList1.CellValueChanged += new CellValueChangedEventHandler(treeList1_CellValueChanged);
            this.bar2.Visible = false;
        }

        public override void InitForm()
        {
            
            base.InitForm();
            //显示汇总
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            //禁止编辑科目的名称和编码
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in this.treeList1.Columns)
            {
                if (col.FieldName == "Name" || col.FieldName == "Code")
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                
            }
            // The indexer gives null when no CostMoney column exists, and the summary setup is
            // then skipped. AllNodesSummary makes the footer sum every node, not only root nodes.
            if (treeList1.Columns["CostMoney"] != null)
            {
                //科目汇总
                treeList1.Columns["CostMoney"].SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
                treeList1.Columns["CostMoney"].AllNodesSummary = true;
                //金额列表头居中
                treeList1.Columns["CostMoney"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                
            }

           
        }

        void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            
            // No node is focused, e.g. on an empty tree, so there is nothing to lock or unlock.
            if (e.Node == null) return;

            // Parent subjects are read-only for CostMoney. Only leaves take input, and those
            // leaves are what CalculateSummary adds up.
            if (e.Node.HasChildren)
                treeList1.Columns["CostMoney"].OptionsColumn.AllowEdit = false;
            else
                treeList1.Columns["CostMoney"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// 单元格值修改后触发执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The total is recomputed from scratch on each edit. With leaves 100 and 250.5 under
            // one parent and a root leaf of 50, summary ends at 400.5. That text replaces the
            // footer's format string, so the footer shows the number directly.
            decimal summary = 0;
            CalculateSummary(treeList1.Nodes, ref summary);
            
            treeList1.Columns["CostMoney"].SummaryFooterStrFormat = summary.ToString();

        }
        /// <summary>
        /// 从叶子节点计算汇总
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="summary"></param>
        private void CalculateSummary(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, ref Decimal summary)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                // Parent rows are not added; their children are visited instead, so nesting depth
                // does not matter and no amount is counted twice. The unboxing cast needs a boxed
                // decimal, and a null or any other type throws.
                if (node.HasChildren)
                {
                    CalculateSummary(node.Nodes, ref summary);
                    continue;
                }
                summary += (decimal)node.GetValue("CostMoney");

            }
        }

    }
}
