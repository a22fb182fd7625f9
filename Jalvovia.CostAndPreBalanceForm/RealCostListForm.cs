/*
 * Query list form for real cost by project: the constructor creates the query list object, builds
 * the list control over it and docks the control to fill Container1's second panel.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// RealCostListForm 的摘要说明。
    /// </summary>
    public class RealCostListForm : CustomQueryListForm
    {
        public RealCostListForm()
        {
            BizObject = new RealCostPrjQueryList();
            Ctrl = new RealCostListCtl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
