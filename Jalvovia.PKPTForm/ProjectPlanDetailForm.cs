/*
 * Shows the current department's project plan detail list in a dialog. The constructor loads the
 * list by department id, gives it to a ProjectPlanDetailCtrl docked in panel_Main, and the Shown
 * handler leaves only export and refresh on the toolbar. WinPart is the shared handle to that
 * control. BizObject changes, saves, commits and ApplyEdit first push its pending edits through
 * WinPart.ApplyEdit, and Rebind copies BizObject into it. ProjectPlanDetailSubmitForm calls
 * ReBindData on this form when it closes after a change or commit.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraBars;
using Jalvovia.Core;
using Jalvovia.PKPTBiz;
using Jalvovia.PKPTBiz.Query;
using Jalvovia.Platform;

namespace Jalvovia.PKPTForm
{
    public partial class ProjectPlanDetailForm : BaseModifyForm
    {
        Jalvovia.PKPTForm.UserCtrl.ProjectPlanDetailCtrl part;
        protected BaseModifyCtrl WinPart;

        public ProjectPlanDetailForm(MyContext _mycontext, object _Current, object _parent)
        {
            InitializeComponent();
            // Context must be set before the list is loaded below, because the load reads
            // Context.CurrDeptInfo.Id.
            this.Context = _mycontext;
            // Save and commit both go through DoBeforeSaveBizData, so values still being edited in
            // the control reach the business object before it is written.
            this.BeforeSaveBizData += new BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);
            this.BeforeCommitBizData += new BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);

            this.panel_Condition.Visible = false;
            this.FormCaption = "工程进度计划信息";
            this.StartPosition = FormStartPosition.CenterParent;
            part = new UserCtrl.ProjectPlanDetailCtrl(this);
            // WinPart is still null here, so the setter's BeforeBizObjectChange and SetActionState
            // do nothing for the control; the control gets the list directly on the next line and
            // again through Rebind.
            BizObject = ProjectPlanDetailListBiz.GetProjectPlanDetailList(Context.CurrDeptInfo.Id);
            part.BizObject = BizObject;
            this.AddWinPart(part);
            this.Shown += new System.EventHandler(SubcontractorDetailForm_Shown);
            parentForm = _parent;
            this.Rebind();
        }
        private void SubcontractorDetailForm_Shown(System.Object sender, System.EventArgs e)
        {
            this.btAdd.Visibility = BarItemVisibility.Never;
            this.btSave.Visibility = BarItemVisibility.Never;
            this.btDel.Visibility = BarItemVisibility.Never;
            this.btFiles.Visibility = BarItemVisibility.Never;
            this.btPrint.Visibility = BarItemVisibility.Never;
            this.btOutput.Visibility = BarItemVisibility.Always;
            this.btReflesh.Visibility = BarItemVisibility.Always;

            this.btModify.Visibility = BarItemVisibility.Never;
            this.btNew.Visibility = BarItemVisibility.Never;
            this.btCommit.Visibility = BarItemVisibility.Never;
            this.btOutput.Enabled = true;
            this.btReflesh.Enabled = true;
          

        }
        /// <summary>
        /// Grows the form by however much the control exceeds panel_Main, plus 100 extra pixels of
        /// height. With panel_Main at 745x280 and an 800x300 control, the width rises by 55 and the
        /// height by 20 + 100 = 120. Fill docking then makes the control follow later resizes.
        /// </summary>
        protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
        {
            this.Width = this.Width + Ctrl.Width - panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - panel_Main.Height+100;
            Ctrl.Parent = this.panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        public virtual void BizObjectChanged()
        {
            SetActionState();
        }
        public virtual void BizObjectPropertyChanged(object sender, EventArgs e)
        {
            SetActionState();
        }
        public virtual void BizObjectListChanged(object sender, System.ComponentModel.ListChangedEventArgs args)
        {
            SetActionState();
        }
        [System.ComponentModel.Browsable(false)]
        public ProjectPlanDetailListBiz BizObject
        {
            get
            {
                return _BizObject;
            }
            set
            {
                // Pushes pending edits into the outgoing object before it is replaced; with no
                // control attached yet, this does nothing.
                BeforeBizObjectChange();
                _BizObject = value;
                BizObjectChanged();
            }
        }
        private ProjectPlanDetailListBiz _BizObject = null;
        private object _ParentForm = null;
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
        public void BeforeBizObjectChange()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }
        protected virtual void DoBeforeSaveBizData()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }
        public override void Rebind()
        {
            // Hands the current list to the control and refreshes it before the base rebind runs.
            if (WinPart != null)
            {
                WinPart.BizObject = BizObject;
                WinPart.Rebind();
            }
            base.Rebind();
        }
        public override void SetActionState()
        {
            base.SetActionState();
            // The control becomes read-only whenever the form reports that modification is not
            // allowed.
            if (WinPart != null) WinPart.ReadOnly = !this.CanModify();
        }
        public override void ApplyEdit()
        {
            if (WinPart != null) WinPart.ApplyEdit();
            base.ApplyEdit();
        }
        private bool isReadOnly = false;
        /// <summary>
        /// Only stores the flag; setting it does not change WinPart.ReadOnly, which SetActionState
        /// sets from CanModify.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                if (isReadOnly != value)
                {
                    isReadOnly = value;
                }
            }
        }
        public override bool CanPrint()
        {
            return true;
        }

        /// <summary>
        /// Reloads the department's list and rebinds. Assigning BizObject first applies any pending
        /// control edits to the old list.
        /// </summary>
        public void ReBindData()
        {
            BizObject = ProjectPlanDetailListBiz.GetProjectPlanDetailList(Context.CurrDeptInfo.Id);
            this.Rebind();
        }
    }
}
