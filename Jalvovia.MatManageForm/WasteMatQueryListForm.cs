/*
 * Query-list form for waste materials, which builds the list and its control and fills
 * Container1's second panel with it.
 */
using System.Windows.Forms;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
	/// <summary>
	/// 废旧材料查询
	/// </summary>
    public class WasteMatQueryListForm : CustomQueryListForm
	{
        public WasteMatQueryListForm()
		{
            WasteMatQueryList biz = new WasteMatQueryList();
            WasteMatQueryCtrl ctrl = new WasteMatQueryCtrl(biz);
            // InitForm receives the row type before the control is attached, and the same biz is
            // then set again as BizObject.
            ctrl.InitForm(typeof(WasteMatQueryItem));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
		}
    }
}
