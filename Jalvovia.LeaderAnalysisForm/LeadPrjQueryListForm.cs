/*
 * Places a LeadPrjQueryListControl in the second panel of Container1 and reloads it whenever the
 * current project changes. On each change, the handler copies the context's current project id,
 * code and name onto the control's business object. It then executes that object's query and
 * rebinds the control.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisForm.ListControl;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Jalvovia.Platform;

namespace Jalvovia.LeaderAnalysisForm
{
    public class LeadPrjQueryListForm : BaseLeaderAnalysisForm
    {
        protected LeadPrjQueryListControl Ctrl;
        public LeadPrjQueryListForm()
        {
            this.Ctrl = new LeadPrjQueryListControl();
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrjChanged += new EventHandler(OnPrjChanged);
        }
        /// <summary>
        /// The business object must implement both IPrj and IExecute; each cast uses as, so
        /// otherwise this handler fails on a null reference.
        /// </summary>
        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (this.Ctrl.BizObject as IPrj).PrjId = this.Context.CurrPrjInfo.Id;
            (this.Ctrl.BizObject as IPrj).PrjCode = this.Context.CurrPrjInfo.Code;
            (this.Ctrl.BizObject as IPrj).PrjName = this.Context.CurrPrjInfo.Name;
            (this.Ctrl.BizObject as IExecute).Execute();
            // Rebind follows Execute so the tree list picks up the newly queried table.
            this.Ctrl.Rebind();
        }

    }
}
