/*
 * Presents JGJMatShouldInStorageDetailItem rows in a grid report control filling the base form's
 * Container1.Panel2, backed by a query list business object created in the constructor. On each
 * PrjChanged event the current project's id, code and name are copied onto that object, its query
 * is executed and the grid is rebound.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class JGJMatShouldInStorageQueryListForm : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public JGJMatShouldInStorageQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(JGJMatShouldInStorageDetailItem));

            var biz = new JGJMatShouldInStorageDetailQueryList();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            // Rebind refreshes the grid from the business object after Execute has reloaded it.
            Ctrl.Rebind();

        }
    }
}
