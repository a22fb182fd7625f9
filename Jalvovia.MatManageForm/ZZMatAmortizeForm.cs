/*
 * Flow form for the monthly amortisation bill, which refuses to commit unless the bill's year and
 * month follow on from the project's last bill. CommitConfirm first rejects a month that already
 * has a bill. It then compares against the last bill, returned as "year|month", and hands over to
 * the base confirmation only when no month in between is skipped.
 */
using System;
using System.Windows.Forms;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.WELNOVEL;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    public class ZZMatAmortizeForm : CustomFlowForm<ZZMatAmortizeBiz>
    {
        ZZMatAmortizeCtrl part;

        public ZZMatAmortizeForm()
        {
            part = new ZZMatAmortizeCtrl(BizObject);
            AddWinPart(part);
        }
        protected override bool CommitConfirm()
        {            
            // A bill that already exists for this project, year and month stops the commit with a
            // message.
            if (BizObject.DoBillExists(BizObject.PrjId,BizObject.BizYear.ToString(),BizObject.BizMonth.ToString()))
            {
                MessageBox.Show("该项目已做过该月份的周转设备材料摊销，请选择其他月份", "提示");
                return false;
            }
            // An empty result skips every sequence check. Otherwise the value is split on '|' into
            // year and month, and int.Parse throws if either part is not numeric.
            string DoBizMonth=BizObject.GetBillLastMonth(BizObject.PrjId,BizObject.BizYear.ToString(),BizObject.BizMonth.ToString());
            if (DoBizMonth != string.Empty)
            {
                string[] Bill = DoBizMonth.Split('|');
                if (Bill[0] == BizObject.BizYear.ToString())
                {
                    // In the same year the new month may be at most one past the last. With last
                    // month 3, new month 4 passes, while new month 5 gives 3+1 < 5 and is
                    // rejected.
                    if (int.Parse(Bill[1]) + 1 < BizObject.BizMonth)
                    {
                        MessageBox.Show("该项目在" + Bill[1] + "月份后有漏做周材设备摊销的月份，请补充相应月份摊销单", "提示");
                        return false;
                    }
                }
                else if (int.Parse(Bill[0]) < BizObject.BizYear)
                {
                    // In an earlier year only the directly preceding year can pass, and only when
                    // the last bill was month 12 and the new bill is month 1. Any other pair, for
                    // example month 11 followed by month 1, is a gap.
                    if (int.Parse(Bill[0]) + 1 == BizObject.BizYear)
                    {
                        if (Bill[1] != "12" || BizObject.BizMonth != 1)
                        {
                            MessageBox.Show("该项目在" + Bill[0] + "年" + Bill[1] + "月份后有漏做周材设备摊销的月份，请补充相应月份摊销单", "提示");
                            return false;
                        }

                    }
                    else
                    {
                        // A last bill two or more years back is always treated as a gap.
                        MessageBox.Show("该项目在" + Bill[0] + "年" + Bill[1] + "月份后有漏做周材设备摊销的月份，请补充相应月份摊销单", "提示");
                        return false;
                    }
                }
            }           
            // This is reached when no gap was found, which also covers a last bill whose year is
            // later than the new one. The base confirmation then decides.
            return base.CommitConfirm();
        }
    }
}
