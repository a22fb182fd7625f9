/*
 * Opens a query list form by creating a TJCRequestPlanQueryListBiz and hosting a
 * TJCRequestPlanCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class TJCRequestPlanQueryForm:CustomQueryListForm
	{
		public TJCRequestPlanQueryForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.TJCRequestPlanQueryListBiz();
			this.Ctrl = new TJCRequestPlanCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;			
		}
	}
}
