/*
 * Shows a project document query list filling the form's second panel, using the
 * ProjectDocQueryItem_selranex model. Each change of project copies the current project into the
 * query list, runs it and rebinds the grid.
 */
using System;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageBiz.Query;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;


namespace Jalvovia.ProjectManageForm
{
	public class ProjectDocQueryListForm_SELRANEX : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;
		
		public ProjectDocQueryListForm_SELRANEX()
        {
            Ctrl = new ProjectDocQueryListCtrl();
            Ctrl.InitForm(typeof(ProjectDocQueryItem_selranex)); // 初始化数据模型

            ProjectDocQueryList docList = new ProjectDocQueryList();

            // 注册事件
            base.PrjChanged += new EventHandler(OnPrjChanged);

            // OnPrjChanged casts this object to IPrj and IExecute, so the query list set here must
            // implement both.
            Ctrl.BizObject = docList;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Rebind();
        }

        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = base.Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = base.Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = base.Context.CurrPrjInfo.Name;

            (Ctrl.BizObject as IExecute).Execute();
            // Rebind follows Execute so that the grid picks up the rows just queried.
            Ctrl.Rebind();
        }
    }
}
