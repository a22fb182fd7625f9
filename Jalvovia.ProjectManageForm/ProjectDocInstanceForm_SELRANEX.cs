using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.BaseBizForm;
namespace Jalvovia.ProjectManageForm
{
    /// <summary>
    /// Variant of the document list form for SELRANEX documents; shares the same business type but hosts
    /// its own control.
    /// </summary>
    public class ProjectDocInstanceForm_SELRANEX :
       Jalvovia.BaseBizForm.CustomFlowForm<ProjectDocListInstanceBiz>
    {

        #region 控件定义

        private Jalvovia.BaseBizForm.BaseModifyCtrl part;

        #endregion

        #region 构造函数

        public ProjectDocInstanceForm_SELRANEX()
        {
            // Only the control type differs from ProjectDocInstanceForm; the business binding
            // stays the same.
            part = new Jalvovia.ProjectManageForm.UserCtrl.ProjectDocListCtrl_SELRANEX();
            this.AddWinPart(part);
        }

        #endregion
  }

}
