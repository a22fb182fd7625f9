/*
 * Opens a department query list form by creating a TWXRequestPlanQueryListBiz and hosting a
 * TWXRequestPlanCtrl built on it in Container1.Panel2.
 */
namespace Jalvovia.MachineManageForm
{
	public class TWXRequestPlanQueryForm:DeptCustomQueryListForm
	{
		public TWXRequestPlanQueryForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.TWXRequestPlanQueryListBiz();
			this.Ctrl = new TWXRequestPlanCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;			
		}
	}
}
