/*
 * Document list form bound to the SM business type. Its constructor creates ProjectDocListCtrl_SM
 * and passes it to AddWinPart.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.BaseBizForm;
namespace Jalvovia.ProjectManageForm
{
    /// <summary>
    /// The business type is written in full because the unqualified name would resolve to the
    /// same-named class from the Jalvovia.ProjectManageBiz namespace imported above.
    /// </summary>
    public class ProjectDocInstanceForm_SM :
       Jalvovia.BaseBizForm.CustomFlowForm<Jalvovia.ProjectManageBiz.SM.ProjectDocListInstanceBiz>
    {

        #region 控件定义

        private Jalvovia.BaseBizForm.BaseModifyCtrl part;

        #endregion

        #region 构造函数

        public ProjectDocInstanceForm_SM()
        {
            part = new Jalvovia.ProjectManageForm.UserCtrl.ProjectDocListCtrl_SM();
            this.AddWinPart(part);
        }

        #endregion
    }

}
