/*
 * Hosts a document list control in a flow form whose business type is ProjectDocListInstanceBiz.
 * The constructor builds the control and passes it to AddWinPart.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.BaseBizForm;
namespace Jalvovia.ProjectManageForm
{
    public class ProjectDocInstanceForm :
       Jalvovia.BaseBizForm.CustomFlowForm<ProjectDocListInstanceBiz>
    {

        #region 控件定义

        private Jalvovia.BaseBizForm.BaseModifyCtrl part;

        #endregion

        #region 构造函数

        public ProjectDocInstanceForm()
        {
            part = new Jalvovia.ProjectManageForm.UserCtrl.ProjectDocListCtrl();
            // The control is registered inside the constructor, so it is attached before the form
            // is ever shown.
            this.AddWinPart(part);
        }

        #endregion
  }

}
