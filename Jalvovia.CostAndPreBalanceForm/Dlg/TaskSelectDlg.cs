// Used by FenbaoBudgetDetailListModifyCtrl's "from task library": picks tasks of the task
// library.
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class TaskSelectDlg : MultiSelectDlg<TaskInfos, TaskInfo>
    {
        public TaskSelectDlg()
        {
            _list = TaskInfos.GetAll();
            Rebind();
        }

        private bool _Showing = false;

        /// <summary>
        /// The caller runs this dialog on its own, so it shows itself in a SelectDlgForm.
        /// </summary>
        public override bool Execute()
        {
            if (_Showing)
                return base.Execute();
            _Showing = true;
            try
            {
                return new SelectDlgForm(this).Execute();
            }
            finally
            {
                _Showing = false;
            }
        }
    }
}
