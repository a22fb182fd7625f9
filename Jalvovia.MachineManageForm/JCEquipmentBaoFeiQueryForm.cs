/*
 * Opens a query list form by creating a JCEquipmentBaoFeiQueryListBiz and hosting a
 * TJCEquipmentBaoFeiQueryCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class JCEquipmentBaoFeiQueryForm:CustomQueryListForm
	{	
		public JCEquipmentBaoFeiQueryForm()
		{
            
			this.BizObject = new Jalvovia.MachineManageBiz.JCEquipmentBaoFeiQueryListBiz();
			this.Ctrl = new TJCEquipmentBaoFeiQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;
            
		}
	}
}
