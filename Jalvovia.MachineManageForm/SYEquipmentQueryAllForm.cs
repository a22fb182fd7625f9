/*
 * Opens a query list form by creating an SYEquipmentQueryAllListBiz and hosting an
 * SYEquipmentAllQueryCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class SYEquipmentQueryAllForm:CustomQueryListForm
	{	
      public SYEquipmentQueryAllForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.SYEquipmentQueryAllListBiz();
			this.Ctrl = new SYEquipmentAllQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;           
		}
	}
}
