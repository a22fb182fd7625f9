/*
 * Shows a LeadInfoCtrl and keeps its nested controls in step with the form's current project: when
 * PrjChanged fires, each grandchild control that is both IPrj and IExecute receives the new PrjId
 * and reloads.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisForm.QueryControl;

namespace Jalvovia.LeaderAnalysisForm
{
    public class LeadInfoForm : BaseLeaderAnalysisForm
    {
        protected LeadInfoCtrl Ctrl;
        public LeadInfoForm()
        {
            Ctrl = new LeadInfoCtrl();
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            this.PrjChanged += new EventHandler(OnPrjChanged);
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            // Only controls two levels down are searched; direct children and deeper descendants
            // are not visited.
            foreach (Control ctrlFrom in Ctrl.Controls)
            {
                foreach (Control ctrl in ctrlFrom.Controls)
                {
                    if ((ctrl is IPrj) && (ctrl is IExecute))
                    {
                        // Controls already set to this project are skipped, so they are not
                        // executed again.
                        if ((ctrl as IPrj).PrjId != this.PrjId)
                        {
                            (ctrl as IPrj).PrjId = PrjId;
                           
                            (ctrl as IExecute).Execute();
                        }
                     
                    }
                }
            }
        }
    }
}
