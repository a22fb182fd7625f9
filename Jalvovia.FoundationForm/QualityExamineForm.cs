/*
 * Lets a quality engineer review the unit projects of the selected project through a
 * QualityExamineCtl hosted in the right split panel; only export and save are offered. On each
 * project switch, a project at layer L4 or L4X binds the control and adopts the control's list as
 * BizObject, while any other project clears both. The BizObject setter commits edits pending in
 * the control before the swap and recomputes action state after it. List and child change events
 * also recompute that state, which drives CanSave. DoSave commits the edits, saves, and rebinds
 * the returned list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraTab;


using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;


namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 质量工程师审核单位工程界面
    /// </summary>
    public class QualityExamineForm : BasePrjQueryForm
    {
        public QualityExamineForm()
        {
            panel_Condition.Visible = false;

            this.BeforePrjChanged += new EventHandler(QualityExamineForm_PrjChanged);
            this.Load += new System.EventHandler(QualityExamineForm_Load);
        }

        /// <summary>
        /// Created in Load and parented to splitContainer.Panel2; it is null before Load, which
        /// BeforeBizObjectChange checks for.
        /// </summary>
        QualityExamineCtl DetailControl;

        private void QualityExamineForm_Load(object sender, EventArgs e)
        {
            //切换工程部分
            DetailControl = new QualityExamineCtl();
            DetailControl.Parent = this.splitContainer.Panel2;
            DetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DetailControl.treeList1.OptionsView.AutoWidth = true;
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btSave.Enabled = false;
        }

        /// <summary>
        /// 工程改变
        /// </summary>
        private void QualityExamineForm_PrjChanged(object sender, EventArgs e)
        {
            // Only projects at layer L4 or L4X get a list; other nodes unbind the control and
            // clear BizObject, which makes CanSave false.
            if (Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X)
            {
                ThreadWaitForm wait = null;
                try
                {
                    wait = ThreadWaitForm.GetInstance("正在更新数据...");
                    DetailControl.PrjId = Context.CurrPrjInfo.Id;
                    // The form takes the list the control loaded for PrjId, so both work on the
                    // same object; the setter commits edits on the previous list first.
                    this.BizObject = DetailControl.Bizobject;
                    // Every list or child change recomputes action state, so CanSave can turn true
                    // as soon as the list becomes dirty.
                    this.BizObject.ListChanged += new ListChangedEventHandler(BizObject_PropertyChanged);
                    this.BizObject.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(BizObject_OnChildChanged);
                    DetailControl.PrjName = Context.CurrPrjInfo.Name;
                }
                finally
                {
                    if (wait != null) wait.EndWaitForm();
                }
            }
            else
            {
                DetailControl.PrjId = null;
                this.BizObject = null;
            }
        }

        private QualityUnitProjectList _BizObject = null;

        public QualityUnitProjectList BizObject
        {
            get { return _BizObject; }
            set
            {
                // Assigning the same instance again does nothing, so there is no commit and no
                // state refresh.
                if (_BizObject != value)
                {
                    this.BeforeBizObjectChange();
                    _BizObject = value;
                    this.BizObjectChanged();
                }
            }
        }
        public void BeforeBizObjectChange()
        {
            // Pushes edits still pending in the control's editors into the current list before
            // that list is replaced.
            if (DetailControl != null) DetailControl.ApplyEdit();
        }
        public virtual void BizObjectChanged()
        {
            this.SetActionState();
        }
        /// <summary>
        /// 保存当前编辑对象
        /// </summary>
        public override bool CanSave()
        {
            if (BizObject == null) return false;
            // Needs both the base permission and unsaved changes; e.g. a freshly loaded list with
            // no edits returns false.
            return base.CanSave() && this.BizObject.IsDirty;
        }
        protected override bool DoSave()
        {
            ThreadWaitForm wait = null;
            try
            {
                wait = ThreadWaitForm.GetInstance("正在保存..");
                DetailControl.ApplyEdit();
                // CSLA's Save returns a new object, and assigning it through the setter replaces
                // the old list. That is why the change handlers are attached again to the returned
                // list and the control is rebound to it.
                BizObject = BizObject.Save();
                BizObject.ListChanged += new ListChangedEventHandler(BizObject_PropertyChanged);
                BizObject.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(BizObject_OnChildChanged);
                DetailControl.Bizobject = BizObject;
                this.SetActionState();
                return true;

            }
            catch (Exception ex)
            {
                // BizObject is not reassigned on failure, so the earlier list stays bound.
                MessageBox.Show(ex.Message, "提交时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (wait != null) wait.EndWaitForm();
            }
        }

        public void BizObject_PropertyChanged(object sender, ListChangedEventArgs e)
        {
            this.SetActionState();
        }
        public void BizObject_OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            this.SetActionState();
        }
    }
}
