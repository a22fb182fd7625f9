/*
 * Leader-analysis form that only supplies a RealProgressQueryListCtl as the base form's main
 * control.
 */
using Jalvovia.Core.Interface;
using Jalvovia.Platform;

namespace Jalvovia.LeaderAnalysisForm
{
    public class RealProgressQueryForm : Jalvovia.LeaderAnalysisForm.Base1LeaderAnalysisForm
    {
        public RealProgressQueryForm()
        {
            mainCtrl = new RealProgressQueryListCtl();
        }
    }
}
