using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.BaseBizForm;
namespace Jalvovia.ProjectManageForm
{
     /// <summary>
     /// Variant of the document list form for OBVANOR documents, sharing ProjectDocListInstanceBiz
     /// with the other document list forms.
     /// </summary>
     public class ProjectDocInstanceForm_OBVANOR :
        Jalvovia.BaseBizForm.CustomFlowForm<ProjectDocListInstanceBiz>
     {

         #region 控件定义
         private Jalvovia.BaseBizForm.BaseModifyCtrl part;
         #endregion

         #region 构造函数

         public ProjectDocInstanceForm_OBVANOR()
         {
             // Swapping this control is the only thing that separates this form from the other
             // document list variants.
             part = new Jalvovia.ProjectManageForm.UserCtrl.ProjectDocListCtrl_OBVANOR();
             this.AddWinPart(part);
         }

         #endregion
     }

}
