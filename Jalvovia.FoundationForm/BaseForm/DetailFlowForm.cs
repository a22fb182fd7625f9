/*
 * Provides a generic detail form for a workflow business object of type T. A constructor receives
 * the context and either a ready object or an ID to load. InitializeComponent creates the
 * BindingSource, Rebind points it at BizObject and refreshes the controls, and ApplyEdit commits
 * pending control edits before the base class applies them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm.BaseForm
{
    /// <summary>
    /// 详细信息基础工作流窗体
    /// </summary>
    public partial class DetailFlowForm<T> : CustomFlowForm<T> where T : BaseInstanceBiz<T>
    {
        #region 成员变量

        /// <summary>
        /// 业务对象绑定源
        /// </summary>
        protected internal BindingSource bindingSource;
       /// <summary>
       /// 应用工具类
       /// </summary>
        protected DevGridAppUtil gridAppUtil = new DevGridAppUtil();
        /// <summary>  
        /// 业务对象业务Biz
        /// </summary>
        protected T Biz = null;

        private IContainer components = null;

        #endregion

        #region 公用方法

        public DetailFlowForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets only the context; InitializeComponent is not called here, so bindingSource and
        /// components stay null, which ApplyEdit and Dispose test for.
        /// </summary>
        public DetailFlowForm(MyContext _myContext)
        {
            Context = _myContext;
        }

        /// <summary>
        /// 构造 初始化业务对象
        /// </summary>
        /// <param name="_Biz">业务对象</param>
        /// <param name="_myContext">上下文</param>
        public DetailFlowForm(T _Biz, MyContext _myContext)
        {
            Context = _myContext;
            // A null object leaves Biz at its null default.
            if (_Biz != null)
                this.Biz = _Biz;
            InitializeComponent();
        }

        public DetailFlowForm(string _ID, MyContext _myContext)
        {
            Context = _myContext;
            if (!string.IsNullOrEmpty(_ID))
            {
                ThreadWaitForm frmWait = null;
                try
                {
                    frmWait = ThreadWaitForm.GetInstance("正在获取数据...");
                    // An object loaded by ID is opened read-only; if the lookup returns null, Biz
                    // stays null without raising an error.
                    Biz = BaseInfoBiz<T>.GetById(_ID);
                    if (Biz != null)
                        Biz.ReadOnly = true;
                }
                catch
                {
                    // On a load failure the form closes as soon as it loads, and
                    // InitializeComponent still runs afterwards.
                    MessageBox.Show("业务数据获取失败!"); this.Load += (s, e) => Close();
                }
                finally
                {
                    // The wait form is closed whether loading succeeds or throws.
                    if (frmWait != null)
                    {
                        frmWait.EndWaitForm();
                    }
                }
            }
            InitializeComponent();
        }

        #endregion

        #region 重写父类方法

        /// <summary>
        /// 窗口绑定业务对象的公用方法 
        /// </summary>
        public override void Rebind()
        {
            bindingSource.DataSource = BizObject;
            // Passing true tells bound controls the metadata may have changed, so they re-read the
            // property list as well as the values of the new object.
            bindingSource.ResetBindings(true);
            base.Rebind();
        }

        /// <summary>
        /// 重载公用方法
        /// </summary>
        public override void ApplyEdit()
        {
            // Ends the current edit so values still held by bound controls reach the business
            // object before the base class applies the edit.
            if (bindingSource != null) bindingSource.EndEdit();
            base.ApplyEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.components = new Container();
            this.bindingSource = new BindingSource(this.components);
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 270);
            this.Name = "BaseContractForm";
            this.Text = "BaseContractForm";
            this.Shown += new EventHandler(this.DetailFlowForm_Shown);
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.ResumeLayout(false);
        }
    }
}
