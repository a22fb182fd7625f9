/*
 * Shows a PaperBudgetInstanceBiz record in a PaperBudgetModifyCtrl panel. DoShowInstance loads by
 * Id. Modify also stamps the current user's name on the record, rebinds it under a wait dialog,
 * then opens the form modally.
 */
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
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
    public class PaperBudgetInstanceForm : CustomCostInstanceForm<PaperBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public PaperBudgetInstanceForm()
        {
            part = new PaperBudgetModifyCtrl();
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
                // The name comes from the Csla application principal's identity, cast to
                // CIdentity, and is written before binding so the panel shows it.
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
