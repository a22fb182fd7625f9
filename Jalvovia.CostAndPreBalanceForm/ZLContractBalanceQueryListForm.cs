/*
 * Four leader analysis forms for ZL contract balances, each with a control docked in the right
 * panel. Three of them bind a query object in the constructor. On a project change they refresh
 * its project id, code and name, execute it and rebind. These three differ in the generic type of
 * their BaseQueryListCtrlEx and in the query class, and the final balance form also turns off
 * month selection. ZLContractFinalBalanceQueryListFormEx instead starts unbound and creates,
 * executes and binds a new query object on every project change.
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
    public class ZLContractBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        /// <summary>
        /// The field is declared as BaseQueryListCtrl but built as BaseQueryListCtrlEx over the
        /// month balance instance type. As a field initializer it runs before the base constructor,
        /// so the control already exists when the constructor body binds and docks it.
        /// </summary>
        BaseQueryListCtrl Ctrl = new BaseQueryListCtrlEx<ZLContractMonthBalanceInstanceBiz>();

        public ZLContractBalanceQueryListForm()
            : base()
        {
            ZLContractBalanceQueryListBiz biz = ZLContractBalanceQueryListBiz.New();
            PrjChanged += new EventHandler(OnPrjChanged);

            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            Ctrl.Rebind();
        }
    }

    public class ZLContractFinalBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        BaseQueryListCtrl Ctrl = new BaseQueryListCtrlEx<ZLContractFinalBalanceInstanceBiz>();

        public ZLContractFinalBalanceQueryListForm()
            : base()
        {
            ZLContractFinalBalanceQueryListBiz biz = ZLContractFinalBalanceQueryListBiz.New();
            PrjChanged += new EventHandler(OnPrjChanged);

            this.Ctrl.BizObject = biz;
            // Month selection is switched off only on this final balance form; the monthly forms
            // leave it at the control's default.
            Ctrl.CanSelectMonth = false;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            Ctrl.Rebind();
        }
    }



    public class ZLContractFinalBalanceQueryListFormEx : BaseLeaderAnalysisForm
    {
        protected ZLContractFinalBalanceQuerCtrl Ctrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.ZLContractFinalBalanceQuerCtrl();
        public ZLContractFinalBalanceQueryListFormEx()
            : base()
        {
            PrjChanged += new EventHandler(OnPrjChanged);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            
            
        }


        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Binding null first keeps the previous project's rows from staying shown while the
            // new query runs. Only PrjId is copied into the new object.
            Ctrl.BizObject = null;
            Ctrl.Rebind();
            ZLContractFinalBalanceQueryListBizEx biz = new ZLContractFinalBalanceQueryListBizEx();
            biz.PrjId = Context.CurrPrjInfo.Id;
            // The result list is emptied so that Execute starts from no rows.
            biz.ResultList.Clear();
            biz.Execute();

            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }
    }


    public class ZLContractBalanceQueryListFormEx : BaseLeaderAnalysisForm
    {
        BaseQueryListCtrl Ctrl = new BaseQueryListCtrlEx<ZLContractMonthBalanceInstanceBizEx>();

        public ZLContractBalanceQueryListFormEx()
            : base()
        {
            ZLContractBalanceQueryListBizEx biz = ZLContractBalanceQueryListBizEx.New();
            PrjChanged += new EventHandler(OnPrjChanged);

            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Uses the same refresh order as the monthly form above: project fields first, then
        /// Execute, then Rebind. All three steps act on the object bound in the constructor.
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
