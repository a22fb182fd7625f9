/*
 * These are three WinForms screens for technical result registration: a flow form hosting one
 * TechResultRegisterCtrl, a report list form and a pivot query form. The list form wires its grid
 * control to a TechResultRegisterQueryListBiz object. Each time the current project changes, it
 * copies the project's Id, code and name into that object through IPrj, runs the query through
 * IExecute and rebinds the grid. The pivot form creates its business object first, hands it to the
 * control, calls InitForm, and then docks the control in the main panel.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageForm.UserCtrl;
using Jalvovia.ProjectManageForm.QueryCtrl;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
namespace Jalvovia.ProjectManageForm
{
    public class TechResultRegisterFlowForm : CustomFlowForm<TechResultRegisterInstanceBiz>
    {
        private BaseModifyCtrl part;
        public TechResultRegisterFlowForm()
        {
            // The registration control is created and passed to AddWinPart as soon as the form is
            // constructed.
            part = new TechResultRegisterCtrl(); AddWinPart(part);
        }
    }

    public class TechResultRegisterQueryListForm : BaseLeaderAnalysisForm
    {
        private CustomGridReportListCtrl Ctrl;
        public TechResultRegisterQueryListForm()
        {
            Ctrl = new CustomGridReportListCtrl();
            Ctrl.InitForm(typeof(TechResultRegisterInstanceBiz));

            // New() returns a base type, so the result is cast with as; if it is not a
            // TechResultRegisterQueryListBiz, bizObject is null.
            TechResultRegisterQueryListBiz bizObject = TechResultRegisterQueryListBiz.New() as TechResultRegisterQueryListBiz;
            //新加载项目时，事件处理
            this.PrjChanged += new System.EventHandler(OnPrjChanged);

            //加载控件
            Ctrl.BizObject = bizObject;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.BizObject = bizObject;
            Ctrl.Rebind();
        }
        /// <summary>
        /// 项目变更处理，重新查询并加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnPrjChanged(object sender, System.EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = (this.Context.CurrPrjInfo as DeptInfo).Id;
            (Ctrl.BizObject as IPrj).PrjCode = (this.Context.CurrPrjInfo as DeptInfo).Code;
            (Ctrl.BizObject as IPrj).PrjName = (this.Context.CurrPrjInfo as DeptInfo).Name;
            (Ctrl.BizObject as IExecute).Execute();
            // Rebinding after Execute makes the grid show the rows just queried for the newly
            // selected project.
            Ctrl.Rebind();
        }
    }
    public class TechResultPivotQueryForm : CustomQueryForm
    {
        public TechResultPivotQueryForm()
        {
            this.BizObject = new TechResultPivotQueryListBiz();
            Ctrl = new TechResultPivotQueryCtrl();
            // The control gets the same object as the form's BizObject, and it is assigned before
            // InitForm is called.
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();

            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
    }
}
