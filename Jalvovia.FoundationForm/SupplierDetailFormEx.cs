/*
 * Edits one supplier record held as a SupplierAllInfoBiz, shown through a SupplierDetailCtrlEx
 * hosted in panel_Main. The constructor hosts the control first, then either binds the object
 * passed in as an unchanged existing record or creates a new one. Edits flow from the control into
 * the object through ApplyEdit, and every object change refreshes SetActionState, which locks the
 * control whenever CanModify is false. Closing the form offers to commit pending changes; once it
 * has closed, a parent SupplierFormEx reloads its data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Csla;

using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.FoundationForm;
using Jalvovia.FoundationForm.Supplier;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;

namespace Jalvovia.FoundationForm
{
    public partial class SupplierDetailFormEx: Jalvovia.BaseForm.BaseModifyForm
    {
      
        // 全局变量声明

        private Jalvovia.FoundationBiz.SupplierAllInfoBiz _BizObject = null;
        /// <summary>
        /// Same instance as WinPart after AddWinPart; kept typed so SetNameEnabled can be called on
        /// it.
        /// </summary>
        private Jalvovia.FoundationForm.Supplier.SupplierDetailCtrlEx  part;
        /// <summary>
        /// Set by AddWinPart; every use checks it for null.
        /// </summary>
        protected Jalvovia.BaseBizForm.BaseModifyCtrl WinPart;
        /// <summary>
        /// Stored by the constructor and read only on FormClosed.
        /// </summary>
        private object _ParentForm = null;
        /// <summary>
        /// When true, CanCommit returns false, so the save prompts on New and on closing are
        /// skipped.
        /// </summary>
        private bool isReadOnly = false;

        /// <summary>
        /// The control must be hosted before binding, because Rebind pushes the object into
        /// WinPart. A non-null _Current that is not a SupplierAllInfoBiz binds nothing and leaves
        /// BizObject null.
        /// </summary>
        public SupplierDetailFormEx(Jalvovia.Platform.MyContext _mycontext, object _Current, object _parent)
        {
            InitializeComponent();
            Context = _mycontext;    
            // The same handler serves save and commit, so both flush pending control edits first.
            BeforeSaveBizData += new Jalvovia.BaseForm.BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);//对新增、保存
            BeforeCommitBizData += new Jalvovia.BaseForm.BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);//提交
            panel_Condition.Visible = false;
            FormCaption = "供应商基础信息";
            this.StartPosition = FormStartPosition.CenterParent;
            part = new SupplierDetailCtrlEx();
            this.AddWinPart(part);
            this.Shown += new EventHandler(SubcontractorDetailForm_Shown);
            parentForm = _parent;
           
            if (_Current != null)
            {
                if (_Current is Jalvovia.FoundationBiz.SupplierAllInfoBiz)
                {
                    BizObject = _Current as Jalvovia.FoundationBiz.SupplierAllInfoBiz;
                    // Marked clean and old so a freshly opened record is not dirty; CanCommit
                    // stays false until the user edits.
                    BizObject.DoMarkClean();
                    BizObject.DoMarkAsOld();
                    BizObject.PropertyChanged += new PropertyChangedEventHandler(BizObject_PropertyChanged);
                    Rebind();
                    // The name is editable only for new records; DoNew passes true.
                    part.SetNameEnabled(false);

                }
            }
            else
            {
                DoNew();
            }
        }

        void SubcontractorDetailForm_Shown(object sender, EventArgs e)
        {
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;                         // 【新增】按钮显示
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;                        // 【保存】按钮显示
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;                         // 【删除】按钮显示
            btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;                       // 【附件】按钮显示
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                         // 【打印】按钮不显示
            btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                              // 【加载外接Excel】按钮不显示
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                            // 【提交】按钮按钮不显示
            btCommit.Caption = "保存";
        }

        protected virtual void AddWinPart(Jalvovia.BaseBizForm.BaseModifyCtrl Ctrl)
        {
            // The form grows by the size difference between control and panel. For example, a
            // 800-wide control in the 653-wide panel widens the form by 147; height gets an extra
            // 100.
            this.Width += Ctrl.Width - panel_Main.Width;
            this.Height += Ctrl.Height - panel_Main.Height + 100;
            Ctrl.Parent = panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = DockStyle.Fill;
        }

        protected override bool DoNew()//新建
        {
            // Project id and name come from the current department in Context.
            BizObject = new SupplierAllInfoBiz();
            BizObject.PrjId = Context.CurrDeptInfo.Id;
            BizObject.PrjName = Context.CurrDeptInfo.Name;
            Rebind();
            // Marked new and clean after Rebind, so the blank record is not dirty until edited.
            BizObject.DoMarkAsNew();
            BizObject.DoMarkClean();
            BizObject.PropertyChanged += new PropertyChangedEventHandler(BizObject_PropertyChanged);
            part.SetNameEnabled(true);
            return true;
        }
        /// <summary>
        /// Flushes edits first so CanCommit sees them. Yes saves, No discards, and Cancel returns
        /// false without creating anything. Any exception yields false.
        /// </summary>
        public override bool New()
        {
            Jalvovia.Dlg.ThreadWaitForm waitform = null;
            try
            {
                ApplyEdit();
                if (CanCommit())
                {
                    switch (MessageBox.Show("当前数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            Save();
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            return false;
                    }
                }
                waitform = ThreadWaitForm.GetInstance("正在创建新表单...");
                bool created = base.New();
                // The result of base.New is flagged saved and clean, so it does not itself trigger
                // a save prompt.
                BizObject.MarkSaved(true);
                BizObject.DoMarkClean();
                Rebind();
                return created;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (waitform != null) waitform.EndWaitForm();
            }

        }


        /// <summary>
        /// All change notifications below end in SetActionState.
        /// </summary>
        public virtual void BizObjectChanged()
        {
            SetActionState();
        }
        public virtual void BizObjectPropertyChanged(Object sender, EventArgs e)
        {
            SetActionState();
        }

        public virtual void BizObjectListChanged(Object sender, ListChangedEventArgs args)
        {
            SetActionState();
        }

        void BizObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetActionState();
        }


        /// <summary>
        /// 主业务对象
        /// </summary>
        [Browsable(false)]
        public  Jalvovia.FoundationBiz.SupplierAllInfoBiz BizObject
        {
            get
            {
                return _BizObject;
            }
            set
            {
                // Pending control edits are flushed into the old object before it is replaced.
                BeforeBizObjectChange();
                _BizObject = value;
                BizObjectChanged();
            }
        }

        public object parentForm
        {
            get { return _ParentForm; }
            set { _ParentForm = value; }
        }
        #region Win Form Control defenition and function

        public void BeforeBizObjectChange()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }
        /// <summary>
        /// 当保存BizObject之前调用
        /// </summary>
        protected virtual void DoBeforeSaveBizData()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }

        /// <summary>
        /// The control receives the object before base.Rebind runs.
        /// </summary>
        public override void Rebind()
        {
            if (WinPart != null)
            {
                WinPart.BizObject = BizObject;
                //重新绑定winpart上面的数据
                WinPart.Rebind();
            }
            
            base.Rebind();
        }

        public override void SetActionState()
        {
            base.SetActionState();
            // Runs after the base refresh so the lock follows the current CanModify result.
            if (WinPart != null) WinPart.ReadOnly = !CanModify();

        }

        /// <summary>
        /// Control edits are written into the object before the base class applies its own.
        /// </summary>
        public override void ApplyEdit()
        {
            if (WinPart != null) WinPart.ApplyEdit();
            base.ApplyEdit();
        }
        #endregion


        #region commit
        protected virtual bool CommitConfirm()
        {
            // Only an explicit No cancels the commit.
            if (MessageBox.Show("数据提交后不能再修改，确认要提交吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return false;
            else return true;
        }
        /// <summary>
        /// The flow is: confirm, validate, save, then mark the object saved and clean. Any
        /// exception shows its message and returns false.
        /// </summary>
        protected override bool DoCommit()
        {
            ThreadWaitForm waitForm = null;
            try
            {
                if (!CommitConfirm()) return false;
                BizObject.DoValidate();
                // The object is flagged as committed before Save and again after it; if Save
                // throws, the handler clears that flag, shows the message and returns false.
                BizObject.MarkCommited(true);
                BizObject.Save();
                BizObject.MarkCommited();
                BizObject.MarkSaved(true);
                BizObject.DoMarkClean();
                // The change handler is attached again after a successful save.
                BizObject.PropertyChanged += new PropertyChangedEventHandler(BizObject_PropertyChanged);
            }
            catch (Exception ex)
            {
                if (BizObject != null) BizObject.MarkCommited(false);
                MessageBox.Show(ex.Message, "提交时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (waitForm != null) waitForm.EndWaitForm();
            }
            return true;
        }

        /// <summary>
        /// For example, an object that is dirty and not committed on a form that is not read-only
        /// returns true; a null BizObject returns false.
        /// </summary>
        public override bool CanCommit()
        {

            if (BizObject == null)
                return false;
            return (!IsReadOnly && BizObject.IsDirty && !BizObject.IsCommited);
        }
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            // Assigns the value and raises nothing; the new value takes effect the next time
            // CanCommit is called.
            set
            {
                if (isReadOnly != value)
                {
                    isReadOnly = value;
                }
            }
        }
        #endregion
        #region 权限判断
        /// <summary>
        /// Creating a new record is always allowed.
        /// </summary>
        public override bool CanNew()
        {
            return true;
        }

        #endregion
        #region 打印
        /// <summary>
        /// Printing is always unavailable.
        /// </summary>
        public override bool CanPrint()
        {
            return false;
        }
        #endregion

        #region 工具栏操作
        /// <summary>
        /// Yes commits via DoCommit, which also asks CommitConfirm. Answering No there, or a failed
        /// save, cancels the close. Cancel also keeps the form open.
        /// </summary>
        private void SupplierDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            this.ApplyEdit();
            if (this.CanCommit())
            {
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!DoCommit()) e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        private void SupplierDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a SupplierFormEx parent is refreshed; any other parent, or null, is ignored.
            SupplierFormEx form = parentForm as SupplierFormEx;
            if (form != null)
                form.ReBindData();
        }
    }
}
