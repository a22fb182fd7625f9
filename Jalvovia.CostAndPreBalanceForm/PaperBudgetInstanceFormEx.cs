/*
 * Same flow as PaperBudgetInstanceForm, with a PaperBudgetModifyCtrlEx panel: DoShowInstance loads
 * by Id, and Modify stamps the current user's name, rebinds under a wait dialog, then shows the
 * form modally.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Csla;
using Jalvovia.Dlg;
using Jalvovia.Platform.Security;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 图纸预算
    /// </summary>
    public class PaperBudgetInstanceFormEx : CustomCostInstanceForm<PaperBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public PaperBudgetInstanceFormEx()
        {
            part = new PaperBudgetModifyCtrlEx();
            this.AddWinPart(part);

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
                // before binding so the panel shows it.
                biz.UserName = (Csla.ApplicationContext.User.Identity as CIdentity).Name;
                this.BizObject = biz;
                this.Rebind();
            }
            // ShowDialog blocks until the form closes, and Modify returns true however it was
            // closed.
            this.ShowDialog();
            return true;
        }
    }
}
