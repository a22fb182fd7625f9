/*
 * Replaces only the detail list, with FenbaoBudgetDetailListFinishedModifyCtrl_SELRANEX. The
 * inherited Rebind, ApplyEdit and tab handler read the field, so they drive the new control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoContractMonthBalanceMainCtrl_SELRANEX : FenbaoContractMonthBalanceMainCtrlEx
    {
        public FenbaoContractMonthBalanceMainCtrl_SELRANEX()
        {
            // Runs after the base constructor's InitializeComponent has already placed the
            // original list on tab 2.
            this.fenbaoItemListModifyCtrl1.Dispose();//释放掉上个变量
            this.fenbaoItemListModifyCtrl1 = new FenbaoBudgetDetailListFinishedModifyCtrl_SELRANEX();//实例化新派生类
            this.fenbaoItemListModifyCtrl1.Dock = DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.fenbaoItemListModifyCtrl1);
        }
    }
}
