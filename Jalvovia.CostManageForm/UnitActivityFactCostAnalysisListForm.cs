using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query;
using System;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// Unit activity actual cost analysis form that owns its grid control and business object, and
    /// re-queries when the current project changes.
    /// </summary>
    public class UnitActivityFactCostAnalysisListForm : BaseLeaderAnalysisForm
    {
        //此界面自管数据

        private CustomGridReportListCtrl Ctrl;

        public UnitActivityFactCostAnalysisListForm()
            : base()
        {
            // The field is typed as the base grid control, but it holds the unit activity control,
            // so hyperlink clicks reach its click handler.
            this.Ctrl = new UnitActivityFactCostAnalysisCtrl();
            Ctrl.InitForm(typeof(UnitActivityFactCostItem));
            // The business object is obtained through BaseInstanceBiz.New rather than a
            // constructor.
            UnitActivityFactCostFactAnalysisBiz bizObject = Jalvovia.Core.BaseInstanceBiz<UnitActivityFactCostFactAnalysisBiz>.New();
            base.PrjChanged += new EventHandler(this.OnPrjChanged);
            this.Ctrl.BizObject = bizObject;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            // This first Rebind comes before any Execute call in this form; data is first loaded
            // in OnPrjChanged.
            this.Ctrl.Rebind();
        }

        /// <summary>
        /// Copies the current project's id, code and name into the business object through IPrj,
        /// runs the query through IExecute, then rebinds the grid. The business object must
        /// implement both interfaces, or the as-cast yields null and the handler throws.
        /// </summary>
        protected void OnPrjChanged(Object sender, EventArgs e)
        {
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = this.Context.CurrPrjInfo.Id;
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjCode = this.Context.CurrPrjInfo.Code;
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjName = this.Context.CurrPrjInfo.Name;
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
            this.Ctrl.Rebind();
        }
    }
}
