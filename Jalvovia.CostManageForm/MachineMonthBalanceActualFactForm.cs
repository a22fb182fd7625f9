/*
 * Flow window for monthly balance adjustments of machinery actual costs. On creating a new record,
 * it fetches MachineBalanceActualFactListBiz items filtered by the record's project, year and
 * month and stores them as SubList.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本 机械费月补差窗体
    /// </summary>
    public class MachineMonthBalanceActualFactForm : CustomFlowForm<MachineMonthBalanceActualFactBiz>
    {
        private Jalvovia.CostManageForm.UserControl.MachineMonthBalanceActualFactCtrl part;

        public MachineMonthBalanceActualFactForm()
        {
            // The save button is forced to stay visible.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new Jalvovia.CostManageForm.UserControl.MachineMonthBalanceActualFactCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // This query object only carries the project and period filter for Get.
            MachineBalanceActualFactListBiz mlist = new MachineBalanceActualFactListBiz();
            mlist.PrjId = this.BizObject.PrjId;
            mlist.BizMonth = this.BizObject.BizMonth;
            mlist.BizYear = this.BizObject.BizYear;
            // Unlike the labour and material forms, no Rebind follows here, and b comes straight
            // from the base.
            this.BizObject.SubList = MachineBalanceActualFactListBiz.Get(mlist);
            return b;
        }

    }
}
