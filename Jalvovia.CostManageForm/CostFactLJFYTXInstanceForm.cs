/*
 * Cost-entry window for connection management costs: the CustomCostInstanceForm base, typed to
 * LJFYTXListInstanceBiz, hosts one LJFYTXListCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 连接管理成本录入
    /// </summary>
    public class CostFactLJFYTXInstanceForm : CustomCostInstanceForm<LJFYTXListInstanceBiz>
    {
        private LJFYTXListCtrl part;

        public CostFactLJFYTXInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new LJFYTXListCtrl();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }
    }
}
