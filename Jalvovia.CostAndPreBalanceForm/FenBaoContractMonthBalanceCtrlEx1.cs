// Used by FenBaoContractMonthBalanceFormEx1: the subcontract month balance (its balance card,
// FenbaoContractBalanceInfoCtrl) with the money split over the cost subjects (the SubList of
// FenbaoContractMonthBalanceInstanceBizEx) in a tree.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// Builds an edit control with two tabs: a balance card on the first and a cost-subject tree on
    /// the second, in which only an added settlement amount column (CostMoney) can be edited.
    /// Rebind gives the card the whole business object and the tree its SubList, then rebinds each
    /// one. ApplyEdit commits pending edits from the card first and then from the tree. Any change
    /// to the tree's current item raises the base data-changed notification.
    /// </summary>
    [ToolboxItem(false)]
    public class FenBaoContractMonthBalanceCtrlEx1 : BaseModifyCtrl
    {
        private XtraTabControl xtraTabControl1 = new XtraTabControl();
        private XtraTabPage xtraTabPage1 = new XtraTabPage();
        private XtraTabPage xtraTabPage2 = new XtraTabPage();
        public FenbaoContractBalanceInfoCtrl fenbaoContractBalanceInfoCtrl1 = new FenbaoContractBalanceInfoCtrl();
        private CustomModifyTreeCtrl costItemTreeCtrl1 = new CustomModifyTreeCtrl();

        public FenBaoContractMonthBalanceCtrlEx1()
        {
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Text = "基本信息";
            this.xtraTabPage2.Text = "成本科目分摊";
            this.fenbaoContractBalanceInfoCtrl1.AutoScroll = true;
            this.fenbaoContractBalanceInfoCtrl1.Dock = DockStyle.Fill;
            this.costItemTreeCtrl1.Dock = DockStyle.Fill;
            this.xtraTabPage1.Controls.Add(this.fenbaoContractBalanceInfoCtrl1);
            this.xtraTabPage2.Controls.Add(this.costItemTreeCtrl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Size = new Size(864, 593);

            this.costItemTreeCtrl1.InitForm(typeof(FenBaoCostItemEx));
            TreeListColumn col = new TreeListColumn();
            col.FieldName = "CostMoney";
            col.Caption = "结算金额";
            col.Width = 120;
            col.Visible = true;
            // VisibleIndex 2 puts the amount column third among the visible columns.
            col.VisibleIndex = 2;
            this.costItemTreeCtrl1.treeList1.Columns.Add(col);
            // 只录结算金额：科目的名称和编码不改
            this.costItemTreeCtrl1.treeList1.OptionsBehavior.Editable = true;
            // The loop runs after the amount column is added, so it reaches every column present
            // at that point and leaves only col editable.
            foreach (TreeListColumn c in this.costItemTreeCtrl1.treeList1.Columns)
                c.OptionsColumn.AllowEdit = c == col;
            // 录入的金额改了分摊明细(SubList)，告诉窗体刷新保存等按钮
            this.costItemTreeCtrl1.bindingSource1.CurrentItemChanged += (s, e) => OnBizDataChanged(s, e);
        }

        public override void Rebind()
        {
            this.fenbaoContractBalanceInfoCtrl1.BizObject = this.BizObject;
            this.fenbaoContractBalanceInfoCtrl1.Rebind();
            // When BizObject is null or not a FenbaoContractMonthBalanceInstanceBizEx, the ?.
            // operator makes the tree's BizObject null, while the card still receives BizObject
            // unchanged.
            this.costItemTreeCtrl1.BizObject = (this.BizObject as FenbaoContractMonthBalanceInstanceBizEx)?.SubList;
            this.costItemTreeCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            this.fenbaoContractBalanceInfoCtrl1.ApplyEdit();
            // The tree's edits are committed after the card's, so both parts are written back
            // before the caller saves.
            this.costItemTreeCtrl1.ApplyEdit();
        }
    }
}
