// Used by BuildBudgetInstanceForm: the build budget of a project: the work package tree on the left; on the
// right the focused package's bill items, measure items and fee summary with their build prices (BuildBudgetInstanceBiz).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Shows the work-package tree in the left panel of a split and a three-page tab control on the
    /// right. Rebind loads the budget's sub lists on first use and binds the tree. Focusing a tree
    /// node records that package and binds only the page currently shown, and switching pages binds
    /// the new page for the same package. ApplyEdit commits all three pages.
    /// </summary>
    [ToolboxItem(false)]
    public class BuildBudgetModifyCtrl : BaseModifyCtrl
    {
        private ActivityCostListModifyCtrl activityCostListModifyCtrl1 = new ActivityCostListModifyCtrl();
        private XtraTabControl xtraTabControl1 = new XtraTabControl();
        private BuildProjectAmountListModifyCtrl projectAmountListModifyCtrl1 = new BuildProjectAmountListModifyCtrl();
        private ProjectCSFeeListModifyCtrl projectCSFeeListModifyCtrl1 = new ProjectCSFeeListModifyCtrl();
        private ProjectTotalFeeListModifyCtrlEx projectTotalFeeListModifyCtrl1 = new ProjectTotalFeeListModifyCtrlEx();
        /// <summary>
        /// The package of the focused tree node. It is null after Rebind until a node gets focus,
        /// and while it is null page switches bind nothing.
        /// </summary>
        private ActivityCostInfo _ActivityItemInfo;

        public BuildBudgetModifyCtrl()
        {
            SplitContainerControl split = new SplitContainerControl();
            split.Dock = DockStyle.Fill;
            // The left tree panel starts 210 pixels wide.
            split.SplitterPosition = 210;
            activityCostListModifyCtrl1.Dock = DockStyle.Fill;
            activityCostListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(activityCostListModifyCtrl1_OnTreeFocusedNodeChanged);
            split.Panel1.Controls.Add(activityCostListModifyCtrl1);
            xtraTabControl1.Dock = DockStyle.Fill;
            AddPage("工程量清单", projectAmountListModifyCtrl1);
            AddPage("措施项目", projectCSFeeListModifyCtrl1);
            AddPage("预算汇总", projectTotalFeeListModifyCtrl1);
            projectCSFeeListModifyCtrl1.ActionButtonVisible = false;
            // Sets up the summary page's columns for BudgetFeeItem rows.
            projectTotalFeeListModifyCtrl1.InitForm(typeof(BudgetFeeItem));
            xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            split.Panel2.Controls.Add(xtraTabControl1);
            Controls.Add(split);
            Size = new System.Drawing.Size(801, 477);
        }

        private void AddPage(string text, Control ctrl)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = text;
            ctrl.Dock = DockStyle.Fill;
            page.Controls.Add(ctrl);
            xtraTabControl1.TabPages.Add(page);
        }

        public override void Rebind()
        {
            BuildBudgetInstanceBiz biz = BizObject as BuildBudgetInstanceBiz;
            // SubListLoaded guards the load, so rebinding the same budget does not fetch its sub
            // lists again.
            if (biz != null && !biz.SubListLoaded)
                biz.LoadSubList();
            // Cleared before the tree is rebound, so the pages are never rebound for a package of
            // the previous budget.
            _ActivityItemInfo = null;
            activityCostListModifyCtrl1.BizObject = biz == null ? null : biz.ActivityInfoList;
            activityCostListModifyCtrl1.Rebind();
            base.Rebind();
        }

        private void activityCostListModifyCtrl1_OnTreeFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The focused node's Id indexes ActivityInfoList to find the package. A null node
            // clears the package, and the page call below then does nothing.
            _ActivityItemInfo = e.Node == null ? null : (BizObject as BuildBudgetInstanceBiz).ActivityInfoList[e.Node.Id];
            // Calls the page handler directly, so a package change rebinds the visible page. The
            // handler reads neither of its arguments, so passing null is fine.
            xtraTabControl1_SelectedPageChanged(xtraTabControl1, null);
        }

        /// <summary>
        /// 只绑定当前页：工作包的清单在首次显示时取得
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // With no package selected nothing is bound, and each page keeps what it showed last.
            if (_ActivityItemInfo == null) return;
            BuildBudgetInstanceBiz biz = BizObject as BuildBudgetInstanceBiz;
            BaseModifyCtrl ctrl;
            // Page 0 gets the bill items and page 1 the measure items; any other index, including
            // the summary page 2, gets the total fee list. The list is fetched from the budget by
            // package Id every time a page is shown.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    ctrl = projectAmountListModifyCtrl1;
                    ctrl.BizObject = biz.GetProjectAmountList(_ActivityItemInfo.Id);
                    break;
                case 1:
                    ctrl = projectCSFeeListModifyCtrl1;
                    ctrl.BizObject = biz.GetProjectCSList(_ActivityItemInfo.Id);
                    break;
                default:
                    ctrl = projectTotalFeeListModifyCtrl1;
                    ctrl.BizObject = biz.GetProjectTotalFeeList(_ActivityItemInfo.Id);
                    break;
            }
            ctrl.Rebind();
        }

        public override void ApplyEdit()
        {
            // All three pages are committed, including pages not shown since the last package
            // change. Each page commits the list it was last bound to.
            projectAmountListModifyCtrl1.ApplyEdit();
            projectCSFeeListModifyCtrl1.ApplyEdit();
            projectTotalFeeListModifyCtrl1.ApplyEdit();
        }
    }
}
