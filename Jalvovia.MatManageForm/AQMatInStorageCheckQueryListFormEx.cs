/*
 * Lists query results for the current project in a grid report control that fills the base form's
 * Container1.Panel2, with grid rows set up from AQMatInStorageCheckBillItem. PrjChanged drives
 * refreshes: the handler pushes the project's id, code and name into the business object, executes
 * it and rebinds.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class AQMatInStorageCheckQueryListFormEx : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public AQMatInStorageCheckQueryListFormEx()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(AQMatInStorageCheckBillItem));

            var biz = BaseInstanceBiz<AQMatInStorageCheckQueryListEx>.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// The business object must implement both IPrj and IExecute, since the handler reaches it
        /// only through those interfaces.
        /// </summary>
        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            Ctrl.Rebind();

        }
    }
}
