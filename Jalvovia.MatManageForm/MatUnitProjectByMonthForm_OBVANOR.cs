/*
 * Shows the _OBVANOR unit-project data by month. A query object is passed into the matching
 * control, the control's period selector is limited to three show types, and the control is
 * initialised and docked into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.QueryControl;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatUnitProjectByMonthForm_OBVANOR : CustomQueryListForm
    {
        public MatUnitProjectByMonthForm_OBVANOR()
        {
            // The query object is handed only to the control's constructor; the form's BizObject
            // is not set.
            MatUnitProjectQueryListByMonth_OBVANOR query = new MatUnitProjectQueryListByMonth_OBVANOR();
            MatUnitProjectByMonthCtrl_OBVANOR ctrl = new MatUnitProjectByMonthCtrl_OBVANOR(query);

            // ShowType is set on the period selector before InitForm, so it is already in place
            // when the control initialises.
            ctrl.periodSelectCtrl1.ShowType = new int[] { 0,1,2};
            ctrl.InitForm(typeof(MatUnitProjectQueryItemByMonth_OBVANOR));
            this.Ctrl = ctrl;
            this.Ctrl.Parent = Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctrl.Visible = true;
        }

      
    }
}
