/*
 * Keeps a query control in step with the current project, re-running it on each project change and
 * handing export to it.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using System.Windows.Forms;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 自定义QueryCtrl界面查询界面
    /// </summary>
    public class CustomQueryListForm : BaseLeaderAnalysisForm
    {
        public object BizObject;
        public BaseQueryCtrl Ctrl;

        public CustomQueryListForm()
        {
            PrjChanged += new EventHandler(CurrentPrjChanged);
        }

        /// <summary>
        /// Ctrl must be set and its BizObject must implement IPrj; the project id is written before
        /// Execute so the query uses it, and Rebind comes last.
        /// </summary>
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as Core.Interface.IPrj).PrjId = (Context.CurrPrjInfo).Id;
            Ctrl.Execute();
            Ctrl.Rebind();
        }

        protected virtual bool DoOutput()
        {
            // Controls that do not implement IExport throw instead of returning false.
            if (Ctrl is Core.Interface.IExport)
                return (Ctrl as Core.Interface.IExport).Export();
            else
                throw new Exception("不支持数据导出");
        }
    }
}
