/*
 * Builds a project's monthly cost summary when a new record is created. After the base form
 * creates the record, DoNew loads the cost lines for that record's project, year and month. It
 * fills three derived rows in a fixed order: the subtotal, then the balance, then the percentage.
 * It then attaches the list to the record as its sub-list. The constructor shows the save button
 * and hosts a month-balance control on the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.CostManageBiz;
using Jalvovia.Core.Interface;
using Jalvovia.CostManageForm.UserControl;

namespace Jalvovia.CostManageForm
{
    public class PrjCostTotalMonthForm : CustomFlowForm<PrjCostTotalMonthBalanceBiz>
    {
        /// <summary>
        /// Control created and added to the form in the constructor; the rest of this class does
        /// not use it again.
        /// </summary>
        private PrjCostMonthBalanceCtrl part;

        public PrjCostTotalMonthForm()
        {
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new PrjCostMonthBalanceCtrl();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            // The base call runs first so that BizObject exists and holds the project, year and
            // month copied just below.
            bool bfalg = base.DoNew();
            PrjTotalCostListBiz prjTotalCostListBiz = new PrjTotalCostListBiz();
            prjTotalCostListBiz.PrjId = ((IPrj)BizObject).PrjId;
            prjTotalCostListBiz.BizMonth = ((IMonth)BizObject).BizMonth;
            prjTotalCostListBiz.BizYear = ((IMonth)BizObject).BizYear;
            // The lookup key is a fresh object that carries only project id, month and year.
            PrjTotalCostListBiz prjTotalCostList = PrjTotalCostListBiz.Get(prjTotalCostListBiz);
            // The row with code "二" is overwritten with the sums of rows "1" to "6", for each of
            // the six budget (YS), target (MB) and actual (SJ) columns.
            PrjTotalCosItem total = prjTotalCostList.Where(c => c.CostCode == "二").FirstOrDefault() as PrjTotalCosItem;
            List<PrjTotalCosItem> prjCostList = prjTotalCostList.Where(c => c.CostCode == "1" || c.CostCode == "2" || c.CostCode == "3" || c.CostCode == "4" || c.CostCode == "5" || c.CostCode == "6").ToList<PrjTotalCosItem>();
            total.YSTheMoney = Math.Round(prjCostList.Sum(p => p.YSTheMoney), 2);
            total.YSTotalMoney = Math.Round(prjCostList.Sum(p => p.YSTotalMoney), 2);
            total.MBTheMoney = Math.Round(prjCostList.Sum(p => p.MBTheMoney), 2);
            total.MBTotalMoney = Math.Round(prjCostList.Sum(p => p.MBTotalMoney), 2);
            total.SJTheMoney = Math.Round(prjCostList.Sum(p => p.SJTheMoney), 2);
            total.SJTotalMoney = Math.Round(prjCostList.Sum(p => p.SJTotalMoney), 2);
            // The balance row "七" is row "一" minus rows "二" to "六". This must come after the
            // subtotal above, because it reads the new "二" values.
            PrjTotalCosItem balance = prjTotalCostList.Where(c => c.CostCode == "七").FirstOrDefault() as PrjTotalCosItem;
            PrjTotalCosItem projectTotal = prjTotalCostList.Where(c => c.CostCode == "一").FirstOrDefault() as PrjTotalCosItem;
            List<PrjTotalCosItem> prjFixedList = prjTotalCostList.Where(c => c.CostCode == "二" || c.CostCode == "三" || c.CostCode == "四" || c.CostCode == "五" ||c.CostCode=="六").ToList<PrjTotalCosItem>();
            balance.YSTheMoney = Math.Round((projectTotal.YSTheMoney - prjFixedList.Sum(p => p.YSTheMoney)), 2);
            balance.YSTotalMoney = Math.Round((projectTotal.YSTotalMoney - prjFixedList.Sum(p => p.YSTotalMoney)), 2);
            balance.MBTheMoney = Math.Round((projectTotal.MBTheMoney - prjFixedList.Sum(p => p.MBTheMoney)), 2);
            balance.MBTotalMoney = Math.Round((projectTotal.MBTotalMoney - prjFixedList.Sum(p => p.MBTotalMoney)), 2);
            balance.SJTheMoney = Math.Round((projectTotal.SJTheMoney - prjFixedList.Sum(p => p.SJTheMoney)), 2);
            balance.SJTotalMoney = Math.Round((projectTotal.SJTotalMoney - prjFixedList.Sum(p => p.SJTotalMoney)), 2);
            // Row "八" gets the balance as a percent of row "一", rounded to 4 places. For example,
            // a total of 1000 and a balance of 250 give 25.0000.
            PrjTotalCosItem percentCost = prjTotalCostList.Where(c => c.CostCode == "八").FirstOrDefault() as PrjTotalCosItem;
            if (projectTotal != null)
            {
                // A zero total skips the division, so that column keeps the value it was loaded
                // with.
                if (projectTotal.YSTheMoney != 0)
                    percentCost.YSTheMoney = Math.Round((((balance.YSTheMoney / projectTotal.YSTheMoney) * 100)), 4);
                if (projectTotal.YSTotalMoney != 0)
                    percentCost.YSTotalMoney = Math.Round(((balance.YSTotalMoney / projectTotal.YSTotalMoney) * 100), 4);
                if (projectTotal.MBTheMoney != 0)
                    percentCost.MBTheMoney = Math.Round(((balance.MBTheMoney / projectTotal.MBTheMoney) * 100), 4);
                if (projectTotal.MBTotalMoney != 0)
                    percentCost.MBTotalMoney = Math.Round(((balance.MBTotalMoney / projectTotal.MBTotalMoney) * 100), 4);
                if (projectTotal.SJTheMoney != 0)
                    percentCost.SJTheMoney = Math.Round(((balance.SJTheMoney / projectTotal.SJTheMoney) * 100), 4);
                if (projectTotal.SJTotalMoney != 0)
                    percentCost.SJTotalMoney = Math.Round(((balance.SJTotalMoney / projectTotal.SJTotalMoney) * 100), 4);
            }
            // The list now holds the recomputed rows and becomes the record's sub-list.
            BizObject.SubList = prjTotalCostList;
            return bfalg;
        }
    }
}
