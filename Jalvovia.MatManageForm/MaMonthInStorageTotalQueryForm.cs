/*
 * Builds a monthly in-storage totals query form. The constructor creates a
 * MaMonthInStorageTotalQueryBiz and hands it to a MaMonthInStorageTotalQueryCtrl that is
 * initialised with InStorageTotalMatQueryItem. That control is then docked to fill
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
    /// 物资入库统计详细
    /// </summary>
    public class MaMonthInStorageTotalQueryForm : CustomQueryListForm
    {
        public MaMonthInStorageTotalQueryForm()
        {
            BizObject = new MaMonthInStorageTotalQueryBiz();

            MaMonthInStorageTotalQueryCtrl ctrl = new MaMonthInStorageTotalQueryCtrl();
            ctrl.InitForm(typeof(InStorageTotalMatQueryItem));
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
