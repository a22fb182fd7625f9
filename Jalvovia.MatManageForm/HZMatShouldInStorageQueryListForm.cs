/*
 * Displays a grid of HZMatShouldInStorageDetailItem rows from a query list business object, docked
 * into the base form's Container1.Panel2. The constructor only binds the control, and the query
 * itself runs in the PrjChanged handler. That handler sets the project id, code and name on the
 * business object before calling Execute and then Rebind.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;

namespace Jalvovia.MatManageForm
{
    public class HZMatShouldInStorageQueryListForm:BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;

        public HZMatShouldInStorageQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(HZMatShouldInStorageDetailItem));

            var biz = new HZMatShouldInStorageDetailQueryList();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Project fields are set before Execute so the query runs against the newly selected
        /// project.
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
