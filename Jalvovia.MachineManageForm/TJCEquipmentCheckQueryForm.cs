/*
 * Opens a query list form by creating a JCEquipmentQueryListBiz and hosting a JCEquipmentQueryCtrl
 * built on it; the business object must exist before the control is constructed.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
	public class TJCEquipmentCheckQueryForm:CustomQueryListForm
	{
		
      public TJCEquipmentCheckQueryForm()            //注意这里的设计和TWXRequestPlanQueryForm类似。
		{
			this.BizObject = new Jalvovia.MachineManageBiz.JCEquipmentQueryListBiz();
			this.Ctrl = new JCEquipmentQueryCtrl(BizObject);
			this.Container1.Panel2.Controls.Add(this.Ctrl);
			this.Ctrl.Dock =System.Windows.Forms.DockStyle.Fill;;
			this.Ctrl.Visible = true;	
		}
	}
}
