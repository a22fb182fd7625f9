/*
 * Builds a project's monthly budget cost summary when a new record is created. It loads the cost
 * rows for the record's project, year and month, and fills in derived subtotal, remainder and
 * percentage rows. It then puts the list back on the business object and rebinds. The constructor
 * hides the save button and hosts a month-balance control.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using System;
using System.Data;
using System.Linq;

namespace Jalvovia.CostManageForm
{
    public class PrjBudgetCostTotalMonthForm : CustomFlowForm<PrjBudgetCostTotalMonthBalanceBiz>
    {
        /// <summary>
        /// Month-balance control, created once in the constructor and registered with the form
        /// through AddWinPart.
        /// </summary>
        UserControl.PrjBudgetCostMonthBalanceCtrl part;

        //--------------------------------------------------------------------------------------------
        public PrjBudgetCostTotalMonthForm()
        {
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.part = new UserControl.PrjBudgetCostMonthBalanceCtrl();
            this.AddWinPart(this.part);

        }

        //--------------------------------------------------------------------------------------------
        protected override bool DoNew()
        {
            // Base DoNew runs first and its result is returned unchanged at the end, after the
            // rows below are recalculated.
            var result = base.DoNew();
            PrjBudgetTotalCostListBiz biz = new PrjBudgetTotalCostListBiz();
            biz.PrjId = base.BizObject.PrjId;
            biz.BizMonth = base.BizObject.BizMonth;
            biz.BizYear = base.BizObject.BizYear;

            var subrow = PrjBudgetTotalCostListBiz.Get(biz);
            var levelone = subrow.Where(c => c.CostCode == "二").FirstOrDefault();
            var levelShengtai = subrow.Where(c => c.CostCode == "一").FirstOrDefault();

            // Row 二 becomes the sum of the rows coded 1 through 6, for each of the four money
            // columns, rounded to 2 decimals.
            var lestsubrow = subrow.Where(c => c.CostCode == "1" || c.CostCode == "2" || c.CostCode == "3" || c.CostCode == "4" || c.CostCode == "5" || c.CostCode == "6").ToList();
            levelone.YSTheMoney = Math.Round(lestsubrow.Select(p => p.YSTheMoney).Sum(), 2);
            levelone.YSTotalMoney = Math.Round(lestsubrow.Select(p => p.YSTotalMoney).Sum(), 2);
            levelone.MBTheMoney = Math.Round(lestsubrow.Select(p => p.MBTheMoney).Sum(), 2);
            levelone.MBTotalMoney = Math.Round(lestsubrow.Select(p => p.MBTotalMoney).Sum(), 2);

            // Row 七 is row 一 minus rows 二 to 六. This must follow the step above, because row 二's
            // totals are overwritten there first. Example: 一 at 1000 and 二 to 六 summing to 800
            // give 200.
            var qith = subrow.Where(c => c.CostCode == "七").FirstOrDefault();
            var allsub1 = subrow.Where(c => c.CostCode == "二" || c.CostCode == "三" || c.CostCode == "四" || c.CostCode == "五" || c.CostCode == "六").ToList();
            qith.YSTheMoney = Math.Round(levelShengtai.YSTheMoney - allsub1.Select(p => p.YSTheMoney).Sum(), 2);
            qith.YSTotalMoney = Math.Round(levelShengtai.YSTotalMoney - allsub1.Select(p => p.YSTotalMoney).Sum(), 2);
            qith.MBTheMoney = Math.Round(levelShengtai.MBTheMoney - allsub1.Select(p => p.MBTheMoney).Sum(), 2);
            qith.MBTotalMoney = Math.Round(levelShengtai.MBTotalMoney - allsub1.Select(p => p.MBTotalMoney).Sum(), 2);

            // Row 八 holds 七 as a percentage of 一, rounded to 4 decimals, and a column whose 一
            // value is zero keeps its loaded value. Continuing the example, 200 / 1000 * 100 gives
            // 20.0000.
            var level8 = subrow.Where(c => c.CostCode == "八").FirstOrDefault();
            if (levelShengtai != null)
            {
                if (levelShengtai.YSTheMoney != 0)
                    level8.YSTheMoney = Math.Round((qith.YSTheMoney / levelShengtai.YSTheMoney) * Convert.ToDecimal(100), 4);
                if (levelShengtai.YSTotalMoney != 0)
                    level8.YSTotalMoney = Math.Round((qith.YSTotalMoney / levelShengtai.YSTotalMoney) * Convert.ToDecimal(100), 4);
                if (levelShengtai.MBTheMoney != 0)
                    level8.MBTheMoney = Math.Round((qith.MBTheMoney / levelShengtai.MBTheMoney) * Convert.ToDecimal(100), 4);
                if (levelShengtai.MBTotalMoney != 0)
                    level8.MBTotalMoney = Math.Round((qith.MBTotalMoney / levelShengtai.MBTotalMoney) * Convert.ToDecimal(100), 4);
            }
            // The recalculated list replaces SubList, and Rebind refreshes the form from it.
            base.BizObject.SubList = subrow;
            this.Rebind();
            return result;
        }
    }
}
