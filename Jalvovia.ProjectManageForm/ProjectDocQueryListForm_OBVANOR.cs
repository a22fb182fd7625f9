/*
 * Shows a project document query list filling the form's second panel, and runs the query again
 * whenever the current project changes. The constructor builds the grid control with the
 * ProjectDocItem_OBVANOR model, gives it a new query list and binds it. The project-change handler
 * copies the current project into that query list, runs it and rebinds.
 */
using System;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageBiz.Query;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageForm.QueryCtrl;


namespace Jalvovia.ProjectManageForm
{
	public class ProjectDocQueryListForm_OBVANOR : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;
		
		public ProjectDocQueryListForm_OBVANOR()
        {
            Ctrl = new ProjectDocQueryListCtrl_GX5J();
            Ctrl.InitForm(typeof(ProjectDocItem_OBVANOR)); // 初始化数据模型

            ProjectDocQueryList docList = new ProjectDocQueryList();

            // 注册事件
            base.PrjChanged += new EventHandler(OnPrjChanged);

            // OnPrjChanged casts this object to IPrj and IExecute, so the query list set here must
            // implement both.
            Ctrl.BizObject = docList;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            // This first bind runs before any project id, code or name has been set on the query
            // list.
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = base.Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = base.Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = base.Context.CurrPrjInfo.Name;

            (Ctrl.BizObject as IExecute).Execute();
            // Rebind comes after Execute so that the grid shows the new project's results.
            Ctrl.Rebind();
        }
    }
}
