/*
 * Flow form for RealCostInputBiz shown through RealCostInputCtrl_2j1; a new record gets the
 * current CSLA identity name as reporter and the local clock's year and month.
 */
using System;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class RealCostInputForm_2j1 : CustomBaseFlowForm<RealCostInputBiz, RealCostInputCtrl_2j1>
    {
        public RealCostInputForm_2j1()
        { }
        protected override bool DoNew()
        {
            base.DoNew();
            BizObject.ReportPerson = (Csla.ApplicationContext.User.Identity as CIdentity).Name;
            BizObject.BizYear = DateTime.Now.Year;
            BizObject.BizMonth = DateTime.Now.Month;
            // Returns true whatever base.DoNew reported.
            return true;
        }
    }
}
