/*
 * Two leader analysis forms, each holding a query control docked in the right panel, that bind
 * nothing until the current project changes. On each change the handler unbinds the control,
 * builds a new query object for the project id, fills it and binds the result.
 * FenbaoFinalBalanceQueryForm binds the executed query object itself.
 * FenbaoFinalBalanceQueryFormEx binds the list that CustomCodeList.GetListData produces from its
 * query object.
 */
using System;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceForm.QueryControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoFinalBalanceQueryForm : BaseLeaderAnalysisForm
    {
        protected Jalvovia.CostAndPreBalanceForm.QueryControl.FenbaoFinalBalanceQuerCtrl Ctrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.FenbaoFinalBalanceQuerCtrl();
        public FenbaoFinalBalanceQueryForm()
            : base()
        {
            PrjChanged += new EventHandler(OnPrjChanged);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            
            
        }


        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Binding null and rebinding first means the previous project's rows are not left
            // showing while the new query runs.
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            // A new object is created on every change and only PrjId is set on it; the project
            // code and name are not passed.
            FBContractFinalBalanceTotalQueryListBiz biz = new FBContractFinalBalanceTotalQueryListBiz();
            biz.PrjId = Context.CurrPrjInfo.Id;
            biz.ResultList.Clear();
            biz.Execute();

            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }
    }
    public class FenbaoFinalBalanceQueryFormEx : BaseLeaderAnalysisForm
    {
        protected FenbaoQualityBalanceQuerCtrl Ctrl = new FenbaoQualityBalanceQuerCtrl();
        public FenbaoFinalBalanceQueryFormEx()
            : base()
        {
            PrjChanged += new EventHandler(OnPrjChanged);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;


        }


        protected void OnPrjChanged(object sender, EventArgs e)
        {
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            FBContractQualityBalanceQueryListBiz biz = new FBContractQualityBalanceQueryListBiz();
            biz.PrjId = Context.CurrPrjInfo.Id;
            biz.Clear();
            Ctrl.BizObject =CustomCodeList<FBContractQualityBalanceQueryListBiz,FenbaoFinalBalanceQueryItemEx>.GetListData(biz);
            Ctrl.Rebind();
        }
    }
}
