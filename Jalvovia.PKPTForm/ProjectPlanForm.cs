/*
 * Lists the project plans of a department chosen at startup and opens dialogs to work on them.
 * InitForm succeeds only when SelectDept does. The list and its ProjectPlanCtrl are built later in
 * the Load handler, so WinPart and BizObject stay null until the form loads. New opens a
 * ProjectPlanDetailForm and modify opens a ProjectPlanDetailSubmitForm for the focused row, both
 * modally with this form as parent; the submit form calls ReBindData back when it closes.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraBars;
using Jalvovia.BaseBizForm;
using Jalvovia.PKPTBiz.Query;
using Jalvovia.PKPTBiz;

namespace Jalvovia.PKPTForm
{
    public partial class ProjectPlanForm : BaseModifyForm
    {
        Jalvovia.PKPTForm.UserCtrl.ProjectPlanCtrl part;
        protected BaseModifyCtrl WinPart;

        public ProjectPlanForm()
        {
            InitializeComponent();
        }
        public override bool InitForm()
        {
            // If department selection fails, Load is never hooked, so the list and control are
            // never created.
            bool ret = SelectDept();
            if (ret)
            {
                this.panel_Title.Visible = false;
                this.panel_Condition.Visible = false;
                this.Load += new EventHandler(ProjectPlanForm_Load);
            }
            return ret;
        }
        public void ProjectPlanForm_Load(object sender, EventArgs e)
        {
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new UserCtrl.ProjectPlanCtrl();
            BizObject = ProjectPlanListBiz.GetProjectPlanList(Context.CurrDeptInfo.Id);
            part.BizObject = BizObject;
            this.AddWinPart(part);
            this.Rebind();
        }
        protected override bool DoRefreshData()
        {
            // Refresh replaces the list with a fresh load for the current department.
            this.ReBindData();
            return true;
        }
        public void ReBindData()
        {
            BizObject = ProjectPlanListBiz.GetProjectPlanList(Context.CurrDeptInfo.Id);
            this.Rebind();
        }
        public override bool CanPrint()
        {
            return false;
        }
        protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
        {
            // Same sizing as ProjectPlanDetailForm.AddWinPart but without the extra 100 pixels, so
            // the form grows or shrinks by exactly the difference between the control and
            // panel_Main.
            this.Width = this.Width + Ctrl.Width - panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - panel_Main.Height;
            Ctrl.Parent = this.panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        public override void Rebind()
        {
            // Unlike ProjectPlanDetailForm, the base rebind runs before the control receives the
            // list.
            base.Rebind();
            if (WinPart != null)
            {
                
                WinPart.BizObject = BizObject;
                WinPart.Rebind();
            }
        }
        protected override bool DoNew()
        {
            ProjectPlanDetailForm DetailFm = new ProjectPlanDetailForm(Context, null, this);
            DetailFm.ShowDialog();
            return true;
        }
        protected override bool DoDelete()
        {
            return true;
        }
        protected override bool DoModify()
        {
            this.Current = part.GetFocusRow();
            // With no focused row, nothing opens and the action reports failure.
            if (this.Current == null) return false;
            // Copies the row's keys into a fresh detail object. The plan's month becomes C_month,
            // which the submit form loads because it is passed 0.
            ProjectPlanDetailBiz plbiz = new ProjectPlanDetailBiz();
            plbiz.Autoid = this.Current.Autoid;
            plbiz.PlanGID = this.Current.PlanGID;
            plbiz.PjName = this.Current.PjName;
            plbiz.PjCode = this.Current.PjCode;
            plbiz.PlanStyleID = this.Current.PlanStyleID;
            plbiz.Version = this.Current.Version;
            plbiz.C_month = this.Current.Plan_month;
            plbiz.PrjName = this.Context.CurrDeptInfo.Name;
            ProjectPlanDetailSubmitForm DetailFm = new ProjectPlanDetailSubmitForm(plbiz, this, 0);
            DetailFm.ShowDialog();
            return true;
        }
        /// <summary>
        /// Plain assignment: unlike ProjectPlanDetailForm.BizObject, setting this neither applies
        /// control edits nor updates the action state.
        /// </summary>
        public ProjectPlanListBiz BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }
        private ProjectPlanListBiz _BizObject = null;
        public ProjectPlanBiz Current
        {
            get { return _Current; }
            set { _Current = value; }
        }
        private ProjectPlanBiz _Current = null;

        public override  bool CanDel()
        {
            // Deletion is refused while no list is loaded.
            if (BizObject == null) return false;
            return base.CanDel();
        }
    }
}
