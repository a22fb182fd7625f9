// ProjectManageBiz.SM.ProjectDocListInstanceBiz, which ProjectDocInstanceForm_SM and ProjectDocListCtrl_SM bind.
using System;

namespace Jalvovia.ProjectManageBiz.SM
{
    /// <summary>
    /// 资料登记(SM)
    /// </summary>
    [Serializable]
    public class ProjectDocListInstanceBiz : CustomProjectDocListInstanceBiz<ProjectDocListInstanceBiz>
    {
    }
}
