/*
 * Opens a query list form by creating an SYEquipmentQueryListBiz and hosting an
 * SYEquipmentQueryCtrl built on it; the business object must exist before the control is
 * constructed.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class TSYEquipmentCheckQueryForm:CustomQueryListForm
	{
		
      public TSYEquipmentCheckQueryForm()            //注意这里的设计和TWXRequestPlanQueryForm类似。
		{
			this.BizObject = new Jalvovia.MachineManageBiz.SYEquipmentQueryListBiz();
			this.Ctrl = new SYEquipmentQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;	
		}
	}
}
