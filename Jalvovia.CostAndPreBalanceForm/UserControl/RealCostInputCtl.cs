// Used by RealCostInputForm and RealCostInputCtrl_2j1: the actual-cost entry control, a cost
// subject tree (RealCostInputControl) bound to RealCostInputBiz.CostInputList; the tree's cell drawing and
// editor opening go through the two virtual handlers that derived controls override.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class RealCostInputCtl : BaseModifyCtrl
    {
        public RealCostInputControl CostInput;

        public RealCostInputCtl()
        {
            CostInput = new RealCostInputControl();
            CostInput.Parent = this;
            CostInput.Dock = DockStyle.Fill;
            CostInput.treeList1.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            CostInput.treeList1.ShowingEditor += new CancelEventHandler(this.treeList1_ShowingEditor);
        }

        public override void InitForm()
        {
            base.InitForm();
            CostInput.InitForm();
        }

        public override void Rebind()
        {
            RealCostInputBiz biz = BizObject as RealCostInputBiz;
            if (biz == null) return;
            CostInput.Bizobject = biz.CostInputList;
            CostInput.Rebind();
        }

        public override void ApplyEdit()
        {
            CostInput.ApplyEdit();
            base.ApplyEdit();
        }

        /// <summary>
        /// 默认按树的样式绘制
        /// </summary>
        public virtual void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
        }

        /// <summary>
        /// 只读时不打开编辑器
        /// </summary>
        public virtual void treeList1_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = ReadOnly;
        }
    }
}
