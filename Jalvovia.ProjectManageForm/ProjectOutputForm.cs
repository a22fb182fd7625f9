/*
 * Flow form running on ProjectOutputValuedBiz. Its constructor creates a ProjectOutputValueCtrl,
 * keeps it in a field typed as BaseModifyCtrl and hands it to AddWinPart.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.BaseBizForm;
namespace Jalvovia.ProjectManageForm
{
    public class ProjectOutputForm :
       Jalvovia.BaseBizForm.CustomFlowForm<ProjectOutputValuedBiz>
    {
        #region 控件定义

        private Jalvovia.BaseBizForm.BaseModifyCtrl part;

        #endregion

        #region 构造函数
        public ProjectOutputForm()
        {
            part = new Jalvovia.ProjectManageForm.UserCtrl.ProjectOutputValueCtrl();
            this.AddWinPart(part);
        }
        #endregion
    }
}
