/*
 * Two forms over the YZ contract balance query. YZContractBalanceQueryListForm follows the
 * grid-report pattern: its constructor binds a new query object, and OnPrjChanged sets the project
 * id, code and name, executes and rebinds. YZContractBalanceQueryListForm_selranex builds on
 * CustomQueryListForm instead. It sets a yearly statistics period on a
 * YZContractBalanceQueryListBiz1 object and hands that object to a dedicated query control, and it
 * does not subscribe to project changes.
 */
using System;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class YZContractBalanceQueryListForm : BaseLeaderAnalysisForm
    {
        CustomGridReportListCtrl Ctrl ;
        public YZContractBalanceQueryListForm()
            : base()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(YZContractMonthBalanceInstanceBiz));
            YZContractBalanceQueryListBiz biz = YZContractBalanceQueryListBiz.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Writes the project fields into the bound object before Execute, then calls Rebind. The
        /// object must implement IPrj and IExecute for these casts to succeed.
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
    public class YZContractBalanceQueryListForm_selranex : CustomQueryListForm
    {
        public YZContractBalanceQueryListForm_selranex()
        {
            // The object is assigned first because the next line reads its period through
            // IStatPeriod and the control's constructor receives it.
            this.BizObject = new YZContractBalanceQueryListBiz1();
            (BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
            Ctrl =new Jalvovia.CostAndPreBalanceForm.QueryControl.YZContractBalanceQueryCtrl(BizObject);
            (Ctrl as Jalvovia.CostAndPreBalanceForm.QueryControl.YZContractBalanceQueryCtrl).InitForm(typeof(YZContractBalanceQueryItem));

  
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;



        }
    }
}
