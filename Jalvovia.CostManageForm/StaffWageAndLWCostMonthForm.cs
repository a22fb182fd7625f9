/*
 * Flow window for monthly wage and labour input used in cost estimation. When a new record is
 * created, it fetches a stored StaffWageAndLWCostMonthBiz matched to that record and copies
 * fourteen money fields into it, then rebinds the hosted StaffWageAndLWCostInPutCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageForm.UserControl;
using Jalvovia.CostManageForm.UserCtrl;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 成本测算工资及劳务月投入
    /// </summary>
    public class StaffWageAndLWCostMonthForm : CustomFlowForm<StaffWageAndLWCostMonthBiz>
    {
        private StaffWageAndLWCostInPutCtrl part;

        public StaffWageAndLWCostMonthForm()
        {
            // Both the save and commit buttons are offered, and commit is also labelled 保存 (save).
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btCommit.Caption = "保存";
            part = new StaffWageAndLWCostInPutCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // The lookup takes the new BizObject itself, so whatever base.DoNew set on it decides
            // which stored values come back.
            StaffWageAndLWCostMonthBiz val = StaffWageAndLWCostMonthBiz.Get(BizObject);
            // Fields are copied one by one instead of replacing BizObject, so other state set by
            // the base stays; any new money field must be added to this list.
            this.BizObject.RGF = val.RGF;
            this.BizObject.JXRGF = val.JXRGF;
            this.BizObject.CLRGF = val.CLRGF;
            this.BizObject.XCGLF = val.XCGLF;
            this.BizObject.QT = val.QT;
            this.BizObject.LRGF = val.LRGF;
            this.BizObject.LCLF = val.LCLF;
            this.BizObject.LJXF = val.LJXF;
            this.BizObject.LSF = val.LSF;
            this.BizObject.LGLF = val.LGLF;
            this.BizObject.SafeMoney = val.SafeMoney;
            this.BizObject.ScheduleMoney = val.ScheduleMoney;
            this.BizObject.QualityMoney = val.QualityMoney;
            this.BizObject.TempMoney = val.TempMoney;
            // The rebind comes after all fields are copied, so the control shows the loaded
            // values.
            this.Rebind();
            return b;
        }
    }
}
