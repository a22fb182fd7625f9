// ProjectDocListInstanceBiz, which ProjectDocInstanceForm, ProjectDocInstanceForm_OBVANOR/_SELRANEX and their
// ProjectDocListCtrl* bind.
using System;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工程资料登记
    /// </summary>
    [Serializable]
    public class ProjectDocListInstanceBiz : CustomProjectDocListInstanceBiz<ProjectDocListInstanceBiz>
    {
    }
}
