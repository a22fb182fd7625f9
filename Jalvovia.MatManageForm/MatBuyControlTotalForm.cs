/*
 * Hosts a purchase-control totals view inside a flow form typed on MatBuyControlQueryListBiz. The
 * constructor builds the control, adds it as a window part and maximises the window. DoNew binds
 * the form's query object to the control for the current project, runs it and rebinds. DoOutput
 * passes export on to the same control.
 */
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm
{
    public class MatBuyControlTotalForm : CustomFlowForm<MatBuyControlQueryListBiz>
    {
        /// <summary>
        /// Declared as BaseModifyCtrl, but the constructor is the only place that assigns it,
        /// always with a MatBuyControlTotalCtrl, and the casts in DoOutput and DoNew depend on
        /// that.
        /// </summary>
        private BaseModifyCtrl part;

        public MatBuyControlTotalForm()
        {
            part = new MatBuyControlTotalCtrl();
            (part as MatBuyControlTotalCtrl).InitForm(typeof(MatBuyControlQueryItem));

            AddWinPart(part);
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        protected override bool DoOutput()
        {
            return (part as MatBuyControlTotalCtrl).Export();
        }

        protected override bool DoNew()
        {
            // The base call comes first, and BizObject is read only after it. PrjId is set before
            // Execute so the query runs for Context.CurrPrjInfo. Rebind comes after Execute so the
            // control shows the new results.
            base.DoNew();
            part.BizObject = base.BizObject;
            (part.BizObject as MatBuyControlQueryListBiz).PrjId = Context.CurrPrjInfo.Id;
            (part.BizObject as IExecute).Execute();
            part.Rebind();
            return true;
        }

      

    
    }
}
