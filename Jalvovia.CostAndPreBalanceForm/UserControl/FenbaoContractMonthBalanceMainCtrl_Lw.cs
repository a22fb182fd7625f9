/*
 * Swaps both children of the base view for variants: the detail list becomes
 * FenbaoBudgetDetailListFinishedModifyCtrl_Lw, and the first tab shows
 * FenbaoContractBalanceInfoCtrl_2j1 instead of the base info control. Rebind and ApplyEdit go to
 * the _2j1 control and the new list. The list is bound to the SubList of a
 * FenbaoContractMonthBalanceInstanceBiz_Lw.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoContractMonthBalanceMainCtrl_Lw : FenbaoContractMonthBalanceMainCtrlEx
    {
        public FenbaoContractMonthBalanceMainCtrl_Lw()
        {
            // The implicit base constructor has already run InitializeComponent, so the
            // designer-built list exists and is disposed before the field is pointed at the new
            // one.
            this.fenbaoItemListModifyCtrl1.Dispose();//释放掉上个变量
            this.fenbaoItemListModifyCtrl1 = new FenbaoBudgetDetailListFinishedModifyCtrl_Lw();//实例化新派生类
            this.fenbaoItemListModifyCtrl1.Dock = DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.fenbaoItemListModifyCtrl1);

            // 本期应解决 不可用
            this.fenbaoContractBalanceInfoCtrl1.btnJiaFangShouldValue.Enabled = false;
            //移除基类页面，再实例化新派生类（变更页面）
            this.fenbaoContractBalanceInfoCtrl_2j1 = new FenbaoContractBalanceInfoCtrl_2j1();
            this.fenbaoContractBalanceInfoCtrl_2j1.btnJiaFangShouldValue.Enabled = false;
            // The base info control leaves the page but is still referenced by its field.
            this.xtraTabPage1.Controls.Clear();
            this.xtraTabPage1.Controls.Add(this.fenbaoContractBalanceInfoCtrl_2j1);
        }

        private FenbaoContractBalanceInfoCtrl_2j1 fenbaoContractBalanceInfoCtrl_2j1;

        public override void Rebind()
        {
            this.fenbaoContractBalanceInfoCtrl_2j1.BizObject = this.BizObject;
            this.fenbaoContractBalanceInfoCtrl_2j1.Rebind();

            this.fenbaoItemListModifyCtrl1.BizObject = (this.BizObject as Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw).SubList;
            this.fenbaoItemListModifyCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            this.fenbaoContractBalanceInfoCtrl_2j1.ApplyEdit();
            this.fenbaoItemListModifyCtrl1.ApplyEdit();
        }
    }
}
