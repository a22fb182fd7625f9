/*
 * Shows project cost-against-budget query results for a single project picked by its id. The
 * constructor starts with a freshly built query object. Setting PrjId passes the id on to that
 * object when it implements IPrj. Execute then swaps in an object loaded for the current PrjId and
 * rebinds.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceForm;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.CostAndPreBalanceBiz.Analysis;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    public class LeadCost4BudgetChartCtrl : Cost4BudgetChartCtrl, IPrj
    {
        public LeadCost4BudgetChartCtrl()
        {
            this.BizObject = new PrjCost4BudgetQueryListBizEx();
        }

        private string _PrjId;
        private string _PrjName;
        private string _PrjCode;
        public override bool Execute()
        {

            // The query object is replaced rather than updated, so PrjId must be set before
            // calling Execute, which returns true in every case here; Rebind follows so the
            // display reads the new object.
            this.BizObject = PrjCost4BudgetQueryListBizEx.GetByPrjId(PrjId);
            this.Rebind();
            return true;
        }

        public virtual string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }

        public virtual string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                // Only the id is forwarded; PrjName and PrjCode are kept on this control alone.
                if (BizObject != null && BizObject is IPrj)
                    (BizObject as IPrj).PrjId = value;
            }
        }

        public virtual string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }




    }
}
