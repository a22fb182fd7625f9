/*
 * Shows a project-filtered query list in a grid report control docked to fill the base form's
 * Container1.Panel2. The constructor wires the control to its business object and subscribes to
 * PrjChanged. Each project change copies the current project's id, code and name into that object,
 * runs its query and rebinds the grid.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Csla;
using Jalvovia.Platform.Security;

namespace Jalvovia.MatManageForm
{
    public class AQMatInStorageCheckQueryListForm : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public AQMatInStorageCheckQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(AQMatInStorageCheckBillInstanceBiz));

            var biz = BaseInstanceBiz<AQMatInStorageCheckQueryList>.New();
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
            // Rebind comes after Execute so the grid picks up the results queried for the new
            // project.
            Ctrl.Rebind();
        }
    }
}
