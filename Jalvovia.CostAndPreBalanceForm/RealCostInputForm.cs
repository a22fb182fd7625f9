/*
 * Flow form for real cost input records bound to RealCostInputBiz and shown through
 * RealCostInputCtl. A new record is stamped with the current user and the local year and month.
 * Showing an existing record loads it by id, rolls child cost amounts up into their top-level
 * subject rows, and then binds it and sets the caption.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class RealCostInputForm : CustomBaseFlowForm<RealCostInputBiz, RealCostInputCtl>
    {
        public RealCostInputForm()
        { }
        protected override bool DoNew()
        {
            base.DoNew();
            // The reporter is the current CSLA identity's name, read after base.DoNew has created
            // BizObject; base.DoNew's result is not checked and true is always returned.
            BizObject.ReportPerson = (Csla.ApplicationContext.User.Identity as CIdentity).Name;
            BizObject.BizYear = DateTime.Now.Year;
            BizObject.BizMonth = DateTime.Now.Month;
            return true;
        }
        protected override bool DoShowInstance(string Id)
        {

            RealCostInputBiz t_biz = RealCostInputBiz.Get(Id);
            // Any exception, such as a Code shorter than two characters in Substring, is
            // swallowed, so the record is still bound and shown with whatever rows were already
            // updated.
            try
            {
                var para = t_biz.CostInputList;
                //合并相同一级科目的独立费用
                var result = from c in para group c by c.Code.Substring(0, 2) into g select new RealCostSubjectInput { Code = g.First().Code.Substring(0, 2), CostMoney = g.Sum(a => a.CostMoney) };
                //将汇总的输入项目绑定到这个对象上
                foreach(RealCostSubjectInput t_info in para)
                    foreach (RealCostSubjectInput t_rInfo in result)
                    {
                        // Only rows whose whole Code equals a two-character prefix are
                        // overwritten: with 01 at 0, 0101 at 30 and 0102 at 20, row 01 ends up
                        // holding 50.
                        if (t_info.Code == t_rInfo.Code)
                        {
                            t_info.CostMoney = t_rInfo.CostMoney;
                            break;
                        }
                    }
            }
            catch { }
            this.BizObject = t_biz;
            this.FormCaption = BizObject.FunName;
            return true;
        }
    }
}
