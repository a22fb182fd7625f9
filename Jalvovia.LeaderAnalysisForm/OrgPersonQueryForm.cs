/*
 * Shows the person list control in the form's second panel and reloads it whenever the current
 * project changes.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.FoundationBiz;
using Jalvovia.LeaderAnalysisForm.QueryControl;
using System;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 人员管理
    /// </summary>
    public class OrgPersonQueryForm : BaseLeaderAnalysisForm
    {
        protected OrgPersonListCtrl Ctrl;

        public OrgPersonQueryForm()
        {

            Ctrl = new OrgPersonListCtrl();
            // Safe to parent here because the base constructor has already built Container1 before
            // this body runs.
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            PrjChanged += OnPrjChanged;
        }

        /// <summary>
        /// Copies the id, code and name of Context.CurrPrjInfo into the business object, runs its
        /// query and rebinds last so the list shows the new result. Unlike Base1LeaderAnalysisForm,
        /// it requeries even when the id has not changed.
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
