/*
 * Lets the user fill in actual progress for one project plan detail for a single month. The
 * constructor and DoNew load a submission list keyed by the plan detail and a six-digit year-month
 * string. They then mark the list new, clean and saved, so commit stays off until that state
 * changes, and a PropertyChanged handler re-evaluates the toolbar on each property change.
 * DoCommit saves the list and marks it committed. The FormClosed handler asks the parent form to
 * reload when something was committed or left dirty.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using DevExpress.XtraBars;
using Jalvovia.PKPTBiz;
using Jalvovia.BaseBizForm;

namespace Jalvovia.PKPTForm
{
    public partial class ProjectPlanDetailSubmitForm : NoSaveXmlCustomFlowForm<ProjectPlanDetailSubmitListInstanceBiz>
    {
         Jalvovia.PKPTForm.UserCtrl.ProjectPlanDetailSubmitCtrl part;
        private PKPTBiz.ProjectPlanDetailBiz ProjectPlanDetail;
        public ProjectPlanDetailSubmitForm(PKPTBiz.ProjectPlanDetailBiz _ProjectPlanDetail,
            object _parent,int i)
        {
            InitializeComponent();
            parentForm = _parent;
            this.FormCaption = "工程进度实际填报";
            ProjectPlanDetail = _ProjectPlanDetail;
            // An i of 0 loads the month stored on the plan detail, which is what
            // ProjectPlanForm.DoModify passes along with the plan's month. Any other value loads
            // the current month, formatted as yyyyMM.
            if (i == 0)
            {
                this.BizObject = ProjectPlanDetailSubmitListInstanceBiz.GetProjectPlanDetailSubmitList
                    (new object[] { _ProjectPlanDetail, _ProjectPlanDetail.C_month });
            }
            else
            {
                this.BizObject = ProjectPlanDetailSubmitListInstanceBiz.GetProjectPlanDetailSubmitList
                    (new object[] { _ProjectPlanDetail, System.DateTime.Now.ToString("yyyyMM") });

            }
            part = new Jalvovia.PKPTForm.UserCtrl.ProjectPlanDetailSubmitCtrl(_ProjectPlanDetail);
            this.AddWinPart(part);
            this.BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
           
            // These three calls reset the freshly loaded list so that CanCommit, which needs
            // IsSaved to be false, starts out returning false.
            this.BizObject.DoMarkAsNew();
            this.BizObject.DoMarkClean();
            this.BizObject.MarkSaved(true);
            this.Rebind();
        }
        private void BizObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.SetActionState();
        }
        private object _ParentForm = null;
        /// <summary>
        /// Set only after a successful commit. The commit ends with DoMarkClean, so IsDirty alone
        /// would not show that the parent needs a refresh.
        /// </summary>
        private bool _Committed = false;
        public object parentForm
        {
            get
            {
                return _ParentForm;
            }
            set
            {
                _ParentForm = value;
            }
        }
        public override bool CanNew()
        {
            return true;
        }
        /// <summary>
        /// Commit is offered only for a loaded list that is neither saved nor read-only.
        /// </summary>
        public override bool CanCommit()
        {
            if (this.BizObject == null) return false;
            return (!(this.BizObject.IsSaved) && (!this.BizObject.ReadOnly));
        }
        // <summary>
        // 提交数据
        // </summary>
        // <returns></returns>
        protected override bool DoCommit()
        {
            ThreadWaitForm wf = null;

            try
            {
                bool confirmed;
                confirmed = CommitConfirm();
                if (!confirmed) return false;
                // Save runs before the commit and saved marks. If it throws, the catch shows the
                // message, returns false and leaves _Committed unset.
                this.BizObject.Save();
                this.BizObject.MarkCommited();
                this.BizObject.MarkSaved(true);
                this.BizObject.DoMarkClean();
                _Committed = true;
                this.BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提交时发生错误",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (wf != null) wf.EndWaitForm();
            }
            return true;
        }

        // <summary>
        // 提交确认
        // </summary>
        // <returns></returns>
        protected override bool CommitConfirm()
        {
            // Always confirms, so DoCommit never stops at the confirmation step.
            return true;
        }
        /// <summary>
        /// Always loads the current month, not the plan detail's stored month, and resets the
        /// list's state the same way the constructor does.
        /// </summary>
        protected override bool DoNew()
        {
            this.BizObject = ProjectPlanDetailSubmitListInstanceBiz.GetProjectPlanDetailSubmitList
                    (new object[] { ProjectPlanDetail, System.DateTime.Now.ToString("yyyyMM") });
            this.BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
            this.BizObject.DoMarkAsNew();
            this.BizObject.DoMarkClean();
            this.BizObject.MarkSaved(true);
            this.Rebind();
            return true;
        }

        /// <summary>
        /// The parent list is refreshed when IsDirty is true at close or a commit succeeded.
        /// </summary>
        private void ProjectPlanDetailSubmitForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.BizObject.IsDirty || _Committed)
            {
                // The parent is chosen by its runtime class name. Only a class named exactly
                // ProjectPlanForm takes the first branch; any other parent is treated as a
                // ProjectPlanDetailForm.
                if (parentForm.GetType().Name == "ProjectPlanForm")
                {
                    (parentForm as ProjectPlanForm).ReBindData();
                }
                else
                {
                    (parentForm as ProjectPlanDetailForm).ReBindData();
                }
            }
        }
        
    }
}
