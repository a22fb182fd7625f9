/*
 * Opens a department query list form by creating a WXEquipmentQueryListBiz and hosting a
 * WXEquipmentQueryCtrl built on it, docked to fill Container1.Panel2.
 */
namespace Jalvovia.MachineManageForm
{
	public class WXEquipmentQueryForm:DeptCustomQueryListForm
	{
		
      public WXEquipmentQueryForm()            //注意这里的设计和TWXRequestPlanQueryForm类似。
		{
			this.BizObject = new Jalvovia.MachineManageBiz.WXEquipmentQueryListBiz();
			this.Ctrl = new WXEquipmentQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;	
		}
	}
}
