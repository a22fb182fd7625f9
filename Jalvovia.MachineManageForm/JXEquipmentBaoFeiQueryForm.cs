/*
 * Opens a department query list form by creating a JXEquipmentBaoFeiQueryListBiz and hosting a
 * TJxEquipmentBaoFeiQueryCtrl built on it in Container1.Panel2.
 */
namespace Jalvovia.MachineManageForm
{
	public class JXEquipmentBaoFeiQueryForm:DeptCustomQueryListForm
	{
		public JXEquipmentBaoFeiQueryForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.JXEquipmentBaoFeiQueryListBiz();
			this.Ctrl = new TJxEquipmentBaoFeiQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;	
		}
	}
}
