/*
 * Opens a department query list form by creating a WXEquipmentQueryAllListBiz and hosting a
 * WXEquipmentAllQueryCtrl built on it in Container1.Panel2.
 */
namespace Jalvovia.MachineManageForm
{
	public class WXEquipmentQueryAllForm:DeptCustomQueryListForm
	{	
      public WXEquipmentQueryAllForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.WXEquipmentQueryAllListBiz();
			this.Ctrl = new WXEquipmentAllQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;
			            
		}
	}
}
