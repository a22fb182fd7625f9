/*
 * Leader-analysis form whose constructor only installs a TotalContractListCtl as the base form's
 * main control.
 */
using Jalvovia.Contract.Form;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;

namespace Jalvovia.LeaderAnalysisForm
{
    public class TotalContractQueryListForm : Jalvovia.LeaderAnalysisForm.Base1LeaderAnalysisForm
    {
        public TotalContractQueryListForm()
        {
            mainCtrl = new TotalContractListCtl();
        }
    }
}
