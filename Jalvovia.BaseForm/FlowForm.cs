/*
 * A generic editing form for one instance business object of type T. It loads or shows a record by
 * id, keeps the toolbar in step with the object, commits or deletes the record with confirmation
 * prompts, and asks to save on close. Setting BizObject calls BeforeBizObjectChange, stores the
 * value, then calls BizObjectChanged, which refreshes the action state; the property and list
 * change handlers also call SetActionState. LoadInstance and ShowInstance assign the object,
 * subscribe to its PropertyChanged, then Rebind, all behind a wait dialog that is closed in
 * finally. CanSave drives both the Save button and the prompt shown on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Platform;
using DevExpress.XtraEditors;
using Jalvovia.Core; 
namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 实例表单
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial class FlowForm<T> : Jalvovia.BaseForm.BaseModifyForm, IAction, IBizObjectChangeEvent, IBizObject<T>
        where T : BaseInstanceBiz<T>
    {
        /// <summary>
        /// 是否已经保存成功
        /// </summary>
        public Boolean DataSaved = false;
		public FlowForm()
		{
			InitializeComponent();
			// Add, Modify and Delete are hidden on this form; New, Save, Commit and Files stay
			// visible.
			this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 接口实现
        /// <summary>
        /// 数据切换前事件
        /// </summary>
        public virtual void BeforeBizObjectChange()
        {
        }

        /// <summary>
        /// 数据切换后事件
        /// </summary>
        public virtual void BizObjectChanged()
        {
            SetActionState();
        }

        /// <summary>
        /// 数据对象的属性值改变事件
        /// </summary>
        /// <param name="sender"></param> 
        public virtual void BizObjectPropertyChanged(object sender, EventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// 数据对象关联的List的对象值改变事件
        /// </summary>
        /// <param name="sender"></param> 
        public virtual void BizObjectListChanged(object sender, ListChangedEventArgs args)
        {
            SetActionState();
        }

        private T _BizObject = null;
        /// <summary>
        /// 数据对象
        /// </summary>
        [Browsable(false)]
        public T BizObject
        {
            set
            {
                // Subclasses can act on the old object in BeforeBizObjectChange and on the new one
                // in BizObjectChanged; assigning null still calls both.
                this.BeforeBizObjectChange();
                this._BizObject = value;
                this.BizObjectChanged(); 
            }
            get
            {
                return this._BizObject;
            }
        }
        #endregion
        /// <summary>
        /// 提交确认 
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean CommitConfirm()
        {
            // With Yes and No as the only buttons, the method returns true only when the user
            // answers Yes.
            DialogResult Result = MessageBox.Show("数据提交后不能再修改，确认要提交吗?"
                                                , "提示"
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxIcon.Asterisk);
            if (Result == DialogResult.No)
                return false;
            else
                return true;
        }
        /// <summary>
        /// 提交
        /// </summary>
        protected override Boolean DoCommit()
        {
            Jalvovia.Dlg.ThreadWaitForm WaitForm = null;
            try
            {
                // Pending editor values are pushed into the object first, so the prompt and the
                // validation both see the latest input.
                this.ApplyEdit();
                if (CommitConfirm() == false)
                    return false;
                // A validation failure is thrown here and caught below, so the user sees the
                // message and the method returns false.
                if (this.BizObject.Validate() == false)
                    throw new Exception("提交时检查，数据不符合要求！");

                // The wait dialog opens only after the confirmation prompt, so it never covers it;
                // finally closes the dialog on every path.
                WaitForm = global::Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在提交数据...");
                //提交数据
                this.BizObject = this.BizObject.Commit();
                // This line is reached only after Commit returns. Its result has been assigned
                // back through BizObject, so the change hooks run and the toolbar refreshes before
                // DataSaved is set.
                this.DataSaved = true;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message
                            , "提交时发生错误"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                if (WaitForm != null) WaitForm.EndWaitForm();
            }

        }
        /// <summary>
        /// 复制
        /// </summary>
        protected override Boolean DoCopy()
        {
            // Copying is not offered here; false reports that nothing was done.
            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override Boolean DoDelete()
        {
            // Deleting from inside the form always throws; records are removed through Delete(id)
            // instead.
            throw new NotSupportedException("不支持在此删除表单，请关闭当前窗口后再删除!");
        }

        /// <summary>
        /// 切换为修改态
        /// </summary>
        protected override Boolean DoModify()
        {
            return false;
        }

        #region List 事件绑定，多数控件无需在form中再绑定
        /// <summary>
        /// BizObject_PropertyChanged 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BizObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.SetActionState();
        }

        #endregion
        /// <summary>
        /// 点击重命名按钮
        /// </summary>
        protected override Boolean DoRename()
        {
            // Rename reports success without changing anything.
            return true;
        }
		
		/// <summary>
		/// 読込指定条件数据
		/// </summary>
		public virtual Boolean LoadInstance(String Id)
		{
			Jalvovia.Dlg.ThreadWaitForm WaitForm = null;
            try
            {
				// There is no catch here, so a failure while loading propagates to the caller
				// after the wait dialog is closed; on success the method returns true.
				WaitForm = global::Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在打开...");
                //获取数据
				T Source = BaseInstanceBiz<T>.Get(Id);

                //绑定主数据
                this.BizObject = Source;

                //事件绑定
                (this.BizObject as Csla.Core.BindableBase).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
                // Rebind runs after the new object and its PropertyChanged handler are in place,
                // so the controls bind to the loaded data.
                this.Rebind();
			}
			finally
			{
                if (WaitForm != null) WaitForm.EndWaitForm(); 
			}
            return true;
		}
		
		
        /// <summary>
        /// 显示数据窗体
        /// </summary>
        public bool ShowInstance(String Id, IWin32Window pForm)
        {
            Jalvovia.Dlg.ThreadWaitForm WaitForm = null;
            try
            {
                WaitForm = global::Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在打开...");
                // Loading is delegated to DoShowInstance. Marking the object read-only afterwards
                // makes CanSave return false, so no save prompt appears when this view is closed.
                Boolean Result = this.DoShowInstance(Id);
                this.BizObject.ReadOnly = true;
                //事件绑定
                (this.BizObject as Csla.Core.BindableBase).PropertyChanged += new PropertyChangedEventHandler(BizObject_PropertyChanged);
                this.Rebind();
            }
            finally
            {
                if (WaitForm != null) WaitForm.EndWaitForm(); 
            }
            // The wait dialog is already closed when the modal dialog opens. ShowDialog blocks
            // until the form closes, and true is returned however it was closed.
            if (pForm != null)
                this.ShowDialog(pForm);  //模式窗口显示
            else
                this.ShowDialog();
            return true;
        }

        /// <summary>
        /// 显示数据窗体（模式窗口）
        /// </summary>
        public bool ShowInstance(String Id)
        {
            // A null owner shows the dialog without an owner window.
            return this.ShowInstance(Id, null);
        }

        /// <summary>
        /// 打印表单
        /// </summary>
        public Boolean Print(String id)
        {
            // The id is not passed on; DoPrint works from whatever the form currently holds.
            return DoPrint();
        }
        /// <summary>
        /// 修改表单
        /// </summary>
        public virtual bool Modify(String id)
        {
            // Forwards to the two-argument Modify overload with a null second argument.
            return Modify(id, null);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public virtual Boolean Delete(String id)
        {
            // This first prompt guards the whole delete; answering No returns false before any
            // work is done.
            if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?"
                               , "警告"
                               , MessageBoxButtons.YesNo
                               , MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return false;
            }
            Jalvovia.Dlg.ThreadWaitForm WaitForm = null;
            try
            {
                Boolean Result = false;
                // Cancel is the default answer and deletes nothing, returning false. Yes removes
                // the attachments and then the record. No removes only the record.
                DialogResult forResult = MessageBox.Show("如果此表单存在附件，是否也一并删除?"
                                                    , "提示"
                                                    , MessageBoxButtons.YesNoCancel
                                                    , MessageBoxIcon.Question
                                                    , MessageBoxDefaultButton.Button3);

                WaitForm = global::Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在删除数据...");
                if (forResult == DialogResult.Yes)
                {
                    // The AttachFileSaveAsFile app setting, compared case-insensitively with
                    // "true", picks which attachment store is cleared: AttachFileEx when it
                    // matches, AttachFile when it is missing or holds any other value.
                    string TFileSaveFile = System.Configuration.ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                    if (!string.IsNullOrEmpty(TFileSaveFile) && TFileSaveFile.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        AttachFileEx.Delete(id);
                    }
                    else
                    {
                        AttachFile.Delete(id);
                    }
                    Result = BaseInstanceBiz<T>.Delete(id);
                }
                else if (forResult == DialogResult.No)
                {
                    Result = BaseInstanceBiz<T>.Delete(id);
                }
                return Result;
            }
            finally
            {
                if (WaitForm != null) { WaitForm.EndWaitForm(); WaitForm = null; }
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        public override Boolean CanNew()
        {
            // While the form is in flow-modify state, a new record cannot be started.
            if (this.IsFlowModify)
                return false;
            return base.CanNew();
        }
        /// <summary>
        /// 保存功能是否可用
        /// </summary>
        /// <returns></returns>
        public override Boolean CanSave()
        {
            // Without an object there is nothing to save, which also stops the close prompt from
            // appearing for an empty form.
            if (this.BizObject == null)
                return false;
            Boolean Result = base.CanSave();
            // Saving needs the base rules plus an object that is unsaved and writable; after
            // ShowInstance sets ReadOnly, for example, this is false.
            Result = Result && (!this.BizObject.IsSaved) && !this.BizObject.ReadOnly;
            return Result;
        }

        /// <summary>
        /// 设置页面上的控件是否可用
        /// </summary>
        public override void SetActionState()
        {
            base.SetActionState();
            // The Files button caption shows the object's HasAttach value in brackets and is
            // refreshed on every state update.
            if (this.BizObject != null)
                btFiles.Caption = "附件[" + this.BizObject.HasAttach.ToString() + "]";
        }

        #region 表单事件响应代码
        /// <summary>
        /// 表单关闭前
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        protected virtual void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is allowed by default; only a failed save or a Cancel answer below blocks
            // it.
            e.Cancel = false;
            // Applying edits first lets a value still held in an editor count as a change when
            // CanSave is checked.
            this.ApplyEdit();
            if (this.CanSave())
            {
                switch (MessageBox.Show("数据已修改，是否保存?"
                                        , "提示"
                                        , MessageBoxButtons.YesNoCancel
                                        , MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // If saving fails, the form stays open so the edits are not lost.
                        if (!this.Save())
                            e.Cancel = true;
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

 
        /// <summary>
        /// 窗体加载后
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        protected virtual void FlowForm_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
