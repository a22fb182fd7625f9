/*
 * Opens a query list form by creating a JCEquipmentQueryAllListBiz and hosting a
 * JCEquipmentAllQueryCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class JCEquipmentQueryAllForm:CustomQueryListForm
	{	
      public JCEquipmentQueryAllForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.JCEquipmentQueryAllListBiz();
			this.Ctrl = new JCEquipmentAllQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;           
		}
	}
}
