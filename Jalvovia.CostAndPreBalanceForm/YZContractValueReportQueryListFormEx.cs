/*
 * Ex counterpart of the YZ value report form, with the same layout and refresh steps. The columns
 * come from YZContractMonthValueReportInstanceBizEx, and the query object is a
 * YZContractValueReportQueryListBizEx. A project change copies the id, code and name into that
 * object, executes it and rebinds the grid.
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
    public class YZContractValueReportQueryListFormEx : BaseLeaderAnalysisForm
    {
        CustomGridReportListCtrl Ctrl;
        public YZContractValueReportQueryListFormEx()
            : base()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(YZContractMonthValueReportInstanceBizEx));
            YZContractValueReportQueryListBizEx biz = YZContractValueReportQueryListBizEx.New();
            PrjChanged += new EventHandler(OnPrjChanged);
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// Relies on the bound query object implementing IPrj and IExecute. The as casts yield null
        /// for any other type, and the first assignment would then throw.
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
