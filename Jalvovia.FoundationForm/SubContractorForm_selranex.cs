/*
 * Two query forms, one for subcontractors and one for material suppliers, each enabling department
 * filtering. Each constructor creates its list object and passes it to a matching selranex
 * control. It initialises the control with the row type, then docks the control to fill panel_Main
 * as the form's Ctrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationForm.Subcontractor;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 二级子窗体
    /// </summary>
    public class SubContractForm_selranex : CustomQueryForm
    {
        /// <summary>
        /// 启用项目部过滤
        /// </summary>
        /// <returns></returns>
        protected override bool SelectDept()
        {
            return true;
        }

        public SubContractForm_selranex()
        {
            // The list is created before the control because the control's constructor receives
            // BizObject.
            BizObject = new SubContractBiz_2j3List();
            SubContractCtrl_selranex ctrl = new SubContractCtrl_selranex(BizObject);
            // InitForm is given the row type, which is different from the list type assigned to
            // BizObject.
            ctrl.InitForm(typeof(SubContractBiz_selranex));
            Ctrl = ctrl;
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 二级子窗体
    /// </summary>
    public class MatSupperForm_selranex : CustomQueryForm
    {
        /// <summary>
        /// 启用项目部过滤
        /// </summary>
        /// <returns></returns>
        protected override bool SelectDept()
        {
            return true;
        }

        public MatSupperForm_selranex()
        {
            // Same setup as SubContractForm_selranex, using the material supplier list and item types.
            BizObject = new MatSupperBiz_2j3List();
            MatSupperCtrl_selranex ctrl = new MatSupperCtrl_selranex(BizObject);
            ctrl.InitForm(typeof(MatSupperBiz_selranex));
            Ctrl = ctrl;
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
