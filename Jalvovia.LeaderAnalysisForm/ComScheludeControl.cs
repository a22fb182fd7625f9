/*
 * The constructor's FormClassName assignment is this class's sole difference from ComQueryControl;
 * all query handling stays in the base class.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.ProjectManageBiz;


namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 进度管理
    /// </summary>
    public class ComScheludeControl : ComQueryControl
    {
        public ComScheludeControl()
        {
            FormClassName = "TAllPrjScheduleQueryForm";
        }
    }
}
