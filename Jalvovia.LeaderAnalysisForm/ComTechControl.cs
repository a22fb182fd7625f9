/*
 * Inherits everything from ComQueryControl and changes only FormClassName, giving the base class a
 * different query form class name to use.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.ProjectManageBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 主管领导查询窗体，技术管理
    /// </summary>
    public class ComTechControl : ComQueryControl
    {
        public ComTechControl()
        {
            FormClassName = "TTechTotalQueryForm";
        }

 
    }
}
