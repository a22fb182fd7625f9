/*
 * Opens a query list form by creating a TSYRequestPlanQueryListBiz and hosting a
 * TSYRequestPlanCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class TSYRequestPlanQueryForm:CustomQueryListForm
	{
		public TSYRequestPlanQueryForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.TSYRequestPlanQueryListBiz();
			this.Ctrl = new TSYRequestPlanCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;			
		}
	}
}
