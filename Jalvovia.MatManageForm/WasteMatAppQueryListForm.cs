/*
 * Query-list form for waste material applications, which creates the list object and its control
 * and docks the control to fill Container1's second panel.
 */
using System.Windows.Forms;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 领料出库 - 废旧材料申请单
    /// </summary>
    public class WasteMatAppQueryListForm : CustomQueryListForm
	{
        public WasteMatAppQueryListForm()
		{
            
            WasteMatAppQueryList biz = new WasteMatAppQueryList();
            WasteMatAppQueryCtrl ctrl = new WasteMatAppQueryCtrl(biz);            
            // InitForm receives the row type the list holds before the control is attached to the
            // form.
            ctrl.InitForm(typeof(WasteMatAppQueryItem));
            this.Ctrl = ctrl;
            // The same biz passed to the constructor is assigned again through the BizObject
            // property.
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
		}
    }
}
