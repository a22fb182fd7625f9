/*
 * Hosts several cost query and analysis reports, each as a form whose constructor builds a
 * business object and a query control and docks the control into the right-hand panel of the
 * inherited container. Most constructors follow the same order: create the business object, create
 * the control, call InitForm with the row item type, hand the business object to the control, then
 * parent, dock and show the control. A few pass the business object into the control's constructor
 * instead of setting BizObject afterwards. Some forms reuse another report's control and item type
 * with a different business object.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;
using System.Windows.Forms;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// Contract budget query: pairs the contract budget business object with its own control and
    /// CostFeeContractBudgetQueryItem rows.
    /// </summary>
    public class CostFeeContractBudgetQueryListForm : CustomQueryListForm
    {
        public CostFeeContractBudgetQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeContractBudgetQueryBiz();
            CostFeeContractBudgetQueryCtrl Ctrl = new CostFeeContractBudgetQueryCtrl();
            Ctrl.InitForm(typeof(CostFeeContractBudgetQueryItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            // Parenting goes through this.Ctrl, so the control is placed only after it has been
            // stored on the form.
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Plan query that reuses the contract budget control and item type but queries through
    /// CostFeeTotalPlanQueryBiz, so its columns come from CostFeeContractBudgetQueryItem.
    /// </summary>
    public class CostFeeContractPlanQueryListForm : CustomQueryListForm
    {
        public CostFeeContractPlanQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeTotalPlanQueryBiz();
            CostFeeContractBudgetQueryCtrl Ctrl = new CostFeeContractBudgetQueryCtrl();
            Ctrl.InitForm(typeof(CostFeeContractBudgetQueryItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Monthly contract budget query, with its own monthly control and item type.
    /// </summary>
    public class CostFeeMonthContractBudgetQueryListForm : CustomQueryListForm
    {
        public CostFeeMonthContractBudgetQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeMonthContractBudgetQueryBiz();
            CostFeeMonthContractBudgetQueryCtrl Ctrl = new CostFeeMonthContractBudgetQueryCtrl();
            Ctrl.InitForm(typeof(CostFeeMonthContractBudgetQueryItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Monthly plan query that reuses the monthly contract budget control and item type over
    /// CostFeeMonthPlanQueryBiz.
    /// </summary>
    public class CostFeeMonthPlanQueryListForm : CustomQueryListForm
    {
        public CostFeeMonthPlanQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeMonthPlanQueryBiz();
            CostFeeMonthContractBudgetQueryCtrl Ctrl = new CostFeeMonthContractBudgetQueryCtrl();
            Ctrl.InitForm(typeof(CostFeeMonthContractBudgetQueryItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Contract budget total query, using the total business object, control and item type.
    /// </summary>
    public class CostFeeContractBudgetTotalQueryListForm : CustomQueryListForm
    {
        public CostFeeContractBudgetTotalQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeContractBudgetQueryTotalBiz();
            CostFeeContractBudgetQueryTotalCtrl Ctrl = new CostFeeContractBudgetQueryTotalCtrl();
            Ctrl.InitForm(typeof(CostFeeContractBudgetQueryTotalItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Total plan total query: it has its own control, but its columns come from
    /// CostFeeContractBudgetQueryTotalItem, the item type the contract budget total form also uses.
    /// </summary>
    public class CostFeeTotalPlanTotalQueryListForm : CustomQueryListForm
    {
        public CostFeeTotalPlanTotalQueryListForm()
            : base()
        {
            this.BizObject = new CostFeeTotalPlanQueryTotalBiz();
            CostFeeTotalPlanQueryTotalCtrl Ctrl = new CostFeeTotalPlanQueryTotalCtrl();
            Ctrl.InitForm(typeof(CostFeeContractBudgetQueryTotalItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Project monthly bid total query, where the business object reaches the control through the
    /// control's constructor.
    /// </summary>
    public class CostPrjMonthBidTotalQueryListForm : CustomQueryListForm
    {
        public CostPrjMonthBidTotalQueryListForm()
            : base()
        {
            // Kept in a local variable so the same instance can be both the form's BizObject and
            // the control's constructor argument; no BizObject assignment on the control follows.
            CostPrjMonthBidQueryTotalBiz biz = new CostPrjMonthBidQueryTotalBiz();
            this.BizObject = biz;
            CostPrjMonthBidTotalCtrl Ctrl = new CostPrjMonthBidTotalCtrl(biz);
            Ctrl.InitForm(typeof(CostPrjMonthBidTotalItem));
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Material fee actual cost analysis, with the control and item types written out by full name.
    /// </summary>
    public class MatFeeFactCostAnalysisForm : CustomQueryListForm
    {
        public MatFeeFactCostAnalysisForm()
            : base()
        {
            this.BizObject = new MatFeeFactCostAnalysisBiz();
            Jalvovia.CostManageForm.MatFeeFactCostAnalysisCtrl Ctrl = new Jalvovia.CostManageForm.MatFeeFactCostAnalysisCtrl();
            Ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.Item.MatFeeFactCostAnalysisItem));
            Ctrl.BizObject = this.BizObject;
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Company cost analysis: the business object goes only to the control's constructor, and the
    /// form's own BizObject is not assigned here.
    /// </summary>
    public class CostCorpAnalyzeQueryListForm : CustomQueryListForm
    {
        public CostCorpAnalyzeQueryListForm()
            : base()
        {
            //数据准备
            CostCorpAnalyzeQueryList biz = new CostCorpAnalyzeQueryList();
            CostCorpAnalyzeQueryCtrlEx Ctrl = new CostCorpAnalyzeQueryCtrlEx(biz);
            Ctrl.InitForm(typeof(CostCorpAnalyzeQueryItem));
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// Cost target completion analysis, using CostTargetAnalysisCtrl from the QueryCtrl namespace.
    /// As in the form above, the business object is handed only to the control.
    /// </summary>
    public class CostTargetAnalysisListForm_2j1 : CustomQueryListForm
    {
        public CostTargetAnalysisListForm_2j1()
            : base()
        {
            //数据准备
            CostTargetFinishAnalysisList biz = new CostTargetFinishAnalysisList();
            Jalvovia.CostManageForm.QueryCtrl.CostTargetAnalysisCtrl Ctrl = new QueryCtrl.CostTargetAnalysisCtrl(biz);
            Ctrl.InitForm(typeof(CostTargetFinishAnalysisItem));
            this.Ctrl = Ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }
}
