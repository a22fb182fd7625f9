/*
 * Limits the inherited leader analysis form to its risk tab by hiding every other content tab
 * before the base initialization runs.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.MachineManageBiz;
using Jalvovia.MatManageBiz;
using Jalvovia.ProjectManageForm;
using Jalvovia.Platform;
using DevExpress.XtraTab;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 预警公司领导分析表（风险预警）
    /// </summary>
    public partial class PreWarningLeaderAnalysisForm : LeaderAnalysisForm
    {
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override bool InitForm()
        {
            foreach (XtraTabPage pp in TabControl_Content.TabPages)
            {
                // Setting PageVisible to false only hides a page; it stays in TabPages.
                if (pp != tabPageRisk) pp.PageVisible = false;
            }

            // The tabs are hidden first, so the base initialization runs with only the risk page
            // visible.
            return base.InitForm();
        }
    }
}
