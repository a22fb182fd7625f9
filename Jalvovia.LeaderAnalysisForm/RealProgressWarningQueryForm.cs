/*
 * Query form for project progress warnings. It creates a RealProgressWarningQueryList business
 * object and builds a RealProgressWarningCtrl initialised from the RealProgressWarningItemBiz
 * type. It gives that control the same business object, so form and control share one list, and
 * docks it to fill the container's second panel.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 项目动态进度查询表格
    /// </summary>
    public class RealProgressWarningQueryForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        public RealProgressWarningQueryForm()
            : base()
        {
            //设置业务对象
            BizObject = new Jalvovia.LeaderAnalysisBiz.RealProgressWarningQueryList();

            //控制区域赋值
            Jalvovia.LeaderAnalysisForm.QueryControl.RealProgressWarningCtrl realprogressWarningCtrl = new Jalvovia.LeaderAnalysisForm.QueryControl.RealProgressWarningCtrl();
            realprogressWarningCtrl.InitForm(typeof(Jalvovia.LeaderAnalysisBiz.RealProgressWarningItemBiz));
            // This runs after BizObject is set above, so the control gets the new warning list and
            // not an unset value.
            realprogressWarningCtrl.BizObject = this.BizObject;

            Ctrl = realprogressWarningCtrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctrl.Visible = true;

        }//function

    }//class
}//namespace
