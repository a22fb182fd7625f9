/*
 * Opens a query list form by creating an SYEquipmentBaoFeiQueryListBiz and hosting a
 * TSYEquipmentBaoFeiQueryCtrl built on it, docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class SYEquipmentBaoFeiQueryForm:CustomQueryListForm
	{	
		public SYEquipmentBaoFeiQueryForm()
		{
			this.BizObject = new Jalvovia.MachineManageBiz.SYEquipmentBaoFeiQueryListBiz();
			this.Ctrl = new TSYEquipmentBaoFeiQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;
		}
	}
}
