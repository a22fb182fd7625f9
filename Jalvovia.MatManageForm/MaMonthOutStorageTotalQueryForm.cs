/*
 * Builds a monthly out-storage totals query form. The constructor creates a
 * MaMonthOutStorageTotalQueryBiz and hands it to a MaMonthOutStorageTotalQueryCtrl that is
 * initialised with OutStorageTotalMatQueryItem. That control is then docked to fill
 * Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物资出库统计详细
    /// </summary>
    public class MaMonthOutStorageTotalQueryForm : CustomQueryListForm
    {
        public MaMonthOutStorageTotalQueryForm()
        {
            BizObject = new MaMonthOutStorageTotalQueryBiz();

            MaMonthOutStorageTotalQueryCtrl ctrl = new MaMonthOutStorageTotalQueryCtrl();
            ctrl.InitForm(typeof(OutStorageTotalMatQueryItem));
            // BizObject is created above before this line, so the control and the form refer to
            // the same query object.
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }

    }
}
