/*
 * Shows a BuildBudgetInstanceBiz record in a BuildBudgetModifyCtrl panel inside the cost form.
 * DoShowInstance and Modify both load the record with BuildBudgetInstanceBiz.Get(Id). Modify also
 * rebinds the record under a wait dialog and then opens the form modally.
 */
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 建安预算
    /// </summary>
    public class BuildBudgetInstanceForm : CustomCostInstanceForm<BuildBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public BuildBudgetInstanceForm()
        {
            part = new BuildBudgetModifyCtrl();
            this.AddWinPart(part);

        }
        protected override bool DoShowInstance(string Id)
        {
            // Replaces the base loading with a direct Get by Id, and always reports success.
            this.BizObject = BuildBudgetInstanceBiz.Get(Id);
            return true;
        }
        public override bool Modify(string id)
        {
            using (Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据，请等待..."))
            {
                BuildBudgetInstanceBiz biz = BuildBudgetInstanceBiz.Get(id);
                this.BizObject = biz;
                this.Rebind();
            }
            // The wait dialog is disposed before ShowDialog, which blocks until the user closes
            // the form; Modify returns true however the form was closed.
            this.ShowDialog();
            return true;
        }
    }
}
