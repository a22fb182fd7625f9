/*
 * Shows one query control, picked by a subclass, in Container1.Panel2 and keeps it on the form's
 * current project. Subclasses set mainCtrl in their constructors. Load docks it, and PrjChanged
 * passes PrjId to it and re-runs its query.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.LeaderAnalysisForm.QueryControl;
using System.Windows.Forms;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 基于查询控件的通用查询窗体
    /// </summary>
    public class Base1LeaderAnalysisForm : BaseLeaderAnalysisForm
    {
        protected BaseLeaderAnalysisControl mainCtrl;

        public Base1LeaderAnalysisForm()
        {
            PrjChanged += LeaderAnalysisForm_PrjChanged;
            // Handlers are attached here, but Load fires after every constructor has run, so a
            // mainCtrl set by a derived constructor is already there when MainCtrl_Load reads it.
            Load += this.MainCtrl_Load;
        }

        /// <summary>
        /// Form加载时调用，动态创建mainCtrl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MainCtrl_Load(object sender, System.EventArgs e)
        {
            if (mainCtrl != null)
            {
                mainCtrl.Parent = Container1.Panel2;
                mainCtrl.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// 工程项目变化后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void LeaderAnalysisForm_PrjChanged(object sender, System.EventArgs e)
        {
            // The query runs only when the id really changes. The control must implement IPrj and
            // IExecute, because the as casts are dereferenced directly.
            if (mainCtrl != null && mainCtrl != null)
                if (mainCtrl != null)
                    if ((mainCtrl as IPrj).PrjId != PrjId)
                    {
                        (mainCtrl as IPrj).PrjId = PrjId;
                        (mainCtrl as IExecute).Execute();
                    }

        }

    }
}
