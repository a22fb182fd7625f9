/*
 * Shows MachineProvideQueryList results in a CustomGridReportListCtrl built around that list,
 * initialised with MachineProivdeQueryItem and docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;


namespace Jalvovia.MachineManageForm
{
    public class MachineProvideQueryListForm : CustomQueryListForm
    {
        /// <summary>
        /// Holds the grid created in the constructor, and the same instance is also stored in Ctrl.
        /// </summary>
        CustomGridReportListCtrl ctrl;
        public MachineProvideQueryListForm()
        {
            MachineProvideQueryList list = new MachineProvideQueryList();
            ctrl = new CustomGridReportListCtrl(list);
            ctrl.InitForm(typeof(MachineProivdeQueryItem));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
