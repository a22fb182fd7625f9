/*
 * Master-detail form base. The constructor optionally loads an existing object by id behind a wait
 * dialog and puts it into read-only mode once the form is shown. Every Shown event, and every
 * successful save, rebinds bindingSource to the master object. Saving and committing both end
 * pending edits on the master and child binding sources, ask for confirmation, call Save, and show
 * the returned object. DoModify switches the form and the object back to editable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 主从明细窗体：bindingSource 绑定主对象 BizObject，subListBindingSource 供派生类绑定其子列表；
    /// 按 Id 打开已有对象(只读)，保存即提交
    /// </summary>
    public class BaseMasterDetailForm<T> : TemplateFormWithoutScript where T : BaseInstanceBiz<T>
    {
        protected BindingSource bindingSource;
        protected BindingSource subListBindingSource;
        private T _BizObject = null;

        public BaseMasterDetailForm()
            : this(string.Empty, null)
        {
        }

        public BaseMasterDetailForm(string _ID, MyContext _myContext)
        {
            this.bindingSource = new BindingSource();
            this.subListBindingSource = new BindingSource();
            // A null context leaves the inherited Context untouched.
            if (_myContext != null)
                this.Context = _myContext;
            // Without an id the form starts with no object, and the caller must set BizObject.
            if (!string.IsNullOrEmpty(_ID))
            {
                ThreadWaitForm wait = null;
                try
                {
                    wait = ThreadWaitForm.GetInstance("正在获取数据...");
                    _BizObject = BaseInfoBiz<T>.GetById(_ID);
                    // The loaded object is marked old so a later Save treats it as an existing
                    // record.
                    _BizObject.DoMarkAsOld();
                    // 显示时才设为只读：派生窗体的 ReadOnly 要用到其 InitializeComponent 在本构造之后才建的控件
                    this.Shown += delegate { ReadOnly = true; };
                }
                finally
                {
                    // The wait dialog closes even when loading throws; the exception still leaves
                    // the constructor.
                    if (wait != null) wait.EndWaitForm();
                }
            }
            this.StartPosition = FormStartPosition.CenterParent;
            // Attached after the read-only handler, so on Shown the form turns read-only before
            // the first Rebind.
            this.Shown += new EventHandler(BaseMasterDetailForm_Shown);
        }

        private void BaseMasterDetailForm_Shown(object sender, EventArgs e)
        {
            Rebind();
        }

        /// <summary>
        /// 主对象
        /// </summary>
        [Browsable(false)]
        public T BizObject
        {
            get { return _BizObject; }
            set
            {
                // Every object assigned here gets a handler that refreshes action states whenever
                // one of its properties changes.
                _BizObject = value;
                if (_BizObject != null)
                    _BizObject.PropertyChanged += delegate { SetActionState(); };
            }
        }

        public override void Rebind()
        {
            bindingSource.DataSource = _BizObject;
            // ResetBindings(false) re-reads the values without rebuilding the property list, so
            // controls show the current object's data.
            bindingSource.ResetBindings(false);
            base.Rebind();
        }

        public override void ApplyEdit()
        {
            // Both sources end their edits so values still held in controls reach the master
            // object and the child list before the base logic runs.
            bindingSource.EndEdit();
            subListBindingSource.EndEdit();
            base.ApplyEdit();
        }

        public override bool CanModify()
        {
            // A read-only form cannot be modified, whatever the base allows.
            return base.CanModify() && !ReadOnly;
        }

        protected override bool DoModify()
        {
            // Both the form and the object are unlocked, then action states are refreshed for the
            // new mode.
            ReadOnly = false;
            if (_BizObject != null) _BizObject.ReadOnly = false;
            SetActionState();
            return true;
        }

        /// <summary>
        /// 保存前确认
        /// </summary>
        protected virtual bool CommitConfirm()
        {
            return MessageBox.Show("确认要保存吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Save uses the same path as commit, including the confirmation prompt.
        /// </summary>
        protected override bool DoSave()
        {
            return DoCommit();
        }

        protected override bool DoCommit()
        {
            // Edits are applied before the prompt, so they stay in the object even when the user
            // answers No.
            if (_BizObject == null) return false;
            ApplyEdit();
            if (!CommitConfirm()) return false;
            try
            {
                // Save returns the saved object. It is stored through the property so it gets the
                // change handler, then rebound. On failure the message is shown and the old object
                // stays in place.
                BizObject = _BizObject.Save();
                Rebind();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }
    }
}
