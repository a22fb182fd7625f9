/*
 * Shows how materials were bought for a project. A MatPrjBuyPriceQueryBiz is passed into a
 * MatPrjBuyPriceQueryCtrl, and that control is docked into panel_Main and made visible.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 工程物资进货情况查询
    /// </summary>
    public class MatPrjBuyPriceQueryForm : CustomQueryForm
    {
        public MatPrjBuyPriceQueryForm()
        {
            BizObject = new MatPrjBuyPriceQueryBiz();

            Ctrl = new MatPrjBuyPriceQueryCtrl(BizObject);
            // Like the other CustomQueryForm forms in this set, this one uses panel_Main, while
            // the CustomQueryListForm forms use Container1.Panel2.
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
