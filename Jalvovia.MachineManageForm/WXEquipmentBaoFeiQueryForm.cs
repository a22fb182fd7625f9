/*
 * Opens a department query list form by creating a WXEquipmentBaoFeiQueryListBiz and hosting a
 * TWXEquipmentBaoFeiQueryCtrl built on it in Container1.Panel2.
 */
namespace Jalvovia.MachineManageForm
{
	public class WXEquipmentBaoFeiQueryForm:DeptCustomQueryListForm
	{	
		public WXEquipmentBaoFeiQueryForm()
		{
            
			this.BizObject = new Jalvovia.MachineManageBiz.WXEquipmentBaoFeiQueryListBiz();
			this.Ctrl = new TWXEquipmentBaoFeiQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;
            
		}
	}
}
