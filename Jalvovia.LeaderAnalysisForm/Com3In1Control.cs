/*
 * Adds nothing to ComQueryControl except the form class name it stores in FormClassName; all other
 * behaviour comes from the base class.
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
    /// 主管领导查询窗体，环保水保
    /// </summary>
    public class Com3In1Control : ComQueryControl
    {
        public Com3In1Control()
        {
            FormClassName = "T3In1TotalQueryForm";
        }

 
    }
}
