/*
 * Hosts an editable tree of cost subjects in the form's main panel, loads the whole list when the
 * form loads, and saves it from the toolbar's save action or when the form closes. The form
 * subscribes to the list's ListChanged and ChildChanged events, so every edit re-runs
 * SetActionState, and CanSave also requires the list to be dirty. Saving replaces the list with
 * the object that Save returns. The handlers and the tree control's binding are then attached
 * again to that new instance. In the tree, the Code column is editable only on nodes without
 * children.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using System.ComponentModel;
using Csla.Core;
using System.Timers;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 费用科目类型对话框
    /// </summary>
    public class CostSubjectForm : BaseModifyForm
    {
        private CostSubjectCtl costSubject;
        /// <summary>
        /// Backing field for BizObject; null until the Load handler fetches the list.
        /// </summary>
        private CostSubjectList _BizObject =null;

        public CostSubjectForm()
        {
            // All child controls are built in the Load handler, so costSubject stays null until
            // then and the methods that touch it check for null first.
            this.Load +=new EventHandler(CostSubjectForm_Load);
            this.panel_Condition.Visible = false;
            this.FormClosing +=new FormClosingEventHandler(CostSubjectForm_FormClosing);
        }
        private void CostSubjectForm_Load(object sender, EventArgs e)
        {
            costSubject = new CostSubjectCtl();
            // Permissions are copied onto the control before it gets its data.
            costSubject.CanNew = CanNew();
            costSubject.CanModify = CanModify();
            costSubject.Parent = this.panel_Main;
            costSubject.Dock = DockStyle.Fill;
            // Assigning through the property runs BeforeBizObjectChange and BizObjectChanged. The
            // control already exists at this point, so its pending edits are applied first.
            BizObject = EditTreeList<CostSubjectList, Jalvovia.FoundationBiz.CostSubject>.Get(string.Empty);
            BizObject.ListChanged += new ListChangedEventHandler(BizObject_PropertyChanged);
            BizObject.ChildChanged += new EventHandler<ChildChangedEventArgs>(BizObject_OnChildChanged);
            costSubject.Bizobject = BizObject;

            // Editing happens inline in the tree, so the generic add, commit, modify and delete
            // buttons are hidden. Save and output stay visible but start disabled.
            this.btAdd.Visibility = BarItemVisibility.Never;
            this.btCommit.Visibility = BarItemVisibility.Never;
            this.btModify.Visibility = BarItemVisibility.Never;
            this.btDel.Visibility = BarItemVisibility.Never;
            this.btOutput.Visibility = BarItemVisibility.Always;
            this.btOutput.Enabled = false;
            this.btSave.Visibility = BarItemVisibility.Always;
            this.btSave.Enabled = false;
        }


        public CostSubjectList BizObject
        {
            get
            {
                return _BizObject;
            }
            set
            {
                // Reference comparison: assigning the instance already held does nothing, with no
                // ApplyEdit and no state refresh.
                if (_BizObject != value)
                {
                    BeforeBizObjectChange();
                    _BizObject = value;
                    BizObjectChanged();
                }
            }
        }

        public void BizObject_PropertyChanged(object sender, ListChangedEventArgs e)
        {
            SetActionState();
        }

        public void BizObject_OnChildChanged(object sender, ChildChangedEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Pushes any in-progress cell edit from the tree control into the list that is still
        /// current, before it is replaced.
        /// </summary>
        public void BeforeBizObjectChange()
        {
            if (costSubject != null)
                costSubject.ApplyEdit();
        }

        public virtual void BizObjectChanged()
        {
            SetActionState();
        }

        /// <summary>
        /// Points the control at the current list before redrawing it, so a list swapped in by a
        /// save is shown.
        /// </summary>
        public override void Rebind()
        {
            if (costSubject != null)
            {
                costSubject.Bizobject = BizObject;
                costSubject.Rebind();
            }
            base.Rebind();
        }

        /// <summary>
        /// Returns false after showing the error text if anything throws. In that case the property
        /// assignment never completes, and the form keeps the list it had before the save.
        /// </summary>
        protected override bool DoSave()
        {
            ThreadWaitForm waitForm = null;
            try
            {
                waitForm = ThreadWaitForm.GetInstance("正在保存..");
                // Save returns the list instance to keep. The old instance's event subscriptions
                // do not carry over, so the next two lines subscribe again and the control is
                // rebound.
                BizObject = BizObject.Save();
                BizObject.ListChanged += new ListChangedEventHandler(BizObject_PropertyChanged);
                BizObject.ChildChanged += new EventHandler<ChildChangedEventArgs>(BizObject_OnChildChanged);
                costSubject.Bizobject = BizObject;
                SetActionState();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提交时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // waitForm stays null if GetInstance itself threw.
                if (waitForm!=null)
                waitForm.EndWaitForm();
            }
            return true;
        }

        /// <summary>
        /// Save is offered only when the base rules allow it and the list has unsaved changes.
        /// </summary>
        public override bool CanSave()
        {
            return base.CanSave() && BizObject.IsDirty;
        }

        /// <summary>
        /// Yes saves, and keeps the form open if the save failed. No closes and drops the changes.
        /// Cancel keeps the form open.
        /// </summary>
        private void CostSubjectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            // Applies pending edits first, so a cell still being edited counts toward IsDirty in
            // CanSave.
            ApplyEdit();
            if (CanSave())
            {
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!DoSave())
                            e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }


    }
    public class CostSubjectCtl : TreeEditCtl<CostSubjectList, Jalvovia.FoundationBiz.CostSubject>
    {
        public CostSubjectCtl()
        {
            treeList1.OptionsBehavior.Editable = true;
            treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
        }

        /// <summary>
        /// Called when focus moves to another node. A parent node gets a read-only Code cell, while
        /// a leaf's Code can be edited. For example, focusing a node with two children locks Code,
        /// and focusing one of those children unlocks it.
        /// </summary>
        void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus can move to no node, for example on an empty tree; the column setting is then
            // left as it was.
            if (e.Node == null)
                return;
            if (e.Node.HasChildren)
                treeList1.Columns["Code"].OptionsColumn.AllowEdit = false;
            else
                treeList1.Columns["Code"].OptionsColumn.AllowEdit = true;
        }
    }
}
