/*
 * Same flow as PaperBudgetInstanceForm with a PaperBudgetModifyCtrl_SM panel, which is initialised
 * once it is hosted. Modify stamps the current user's name, rebinds under a wait dialog and then
 * shows the form modally.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.Dlg;
using Csla;
using Jalvovia.Platform.Security;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 图纸预算
    /// </summary>
    public class PaperBudgetInstanceForm_SM : CustomCostInstanceForm<PaperBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public PaperBudgetInstanceForm_SM()
        {
            part = new PaperBudgetModifyCtrl_SM();
            this.AddWinPart(part);
            // InitForm runs after AddWinPart, so the panel is already hosted when it initialises.
            part.InitForm();
        }
        protected override bool DoShowInstance(string Id)
        {
            // Replaces the base loading with a direct Get by Id, and always reports success.
            this.BizObject = PaperBudgetInstanceBiz.Get(Id);
            return true;
        }
        public override bool Modify(string id)
        {
            using (Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据，请等待..."))
            {
                PaperBudgetInstanceBiz biz = PaperBudgetInstanceBiz.Get(id);
                // The name comes from the Csla principal's identity, cast to CIdentity, and is set
                // before binding.
                biz.UserName = (Csla.ApplicationContext.User.Identity as CIdentity).Name;
                this.BizObject = biz;
                this.Rebind();
            }
            // ShowDialog blocks until the form closes, and the result is always true.
            this.ShowDialog();
            return true;
        }
    }
}
