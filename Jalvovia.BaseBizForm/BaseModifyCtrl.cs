/*
 * Base control for editing that adds a read-only state on top of the query control and pushes that
 * state down through its child controls. The value ReadOnly returns combines a stored flag with
 * the parent form's modify permission. Data-change notifications reach the parent BaseModifyForm
 * so its buttons refresh while editing is allowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseBizForm
{
    public class BaseModifyCtrl : BaseQueryCtrl, ISetActionState, IReadOnly
    {
        #region 构造

        public BaseModifyCtrl():base()
        {
           
        }

        #endregion

        #region 公共设置属性

        /// <summary>
        /// Reads true when the flag is set, or when the parent form implements IAuthorization and
        /// CanModify() is false. For example, with the flag false and CanModify() false the getter
        /// still returns true, so setting false does not guarantee an editable control.
        /// </summary>
        public virtual bool ReadOnly
        {
            get
            {
                if (ParentForm is IAuthorization)
                {
                    return !(ParentForm as IAuthorization).CanModify() || _ReadOnly;
                }
                else
                    return _ReadOnly;
            }

            set
            {
                _ReadOnly = value;

                foreach (Control ctrl in  this.Controls)
                    SetReadOnly(ctrl, value);
            }
        }
       
      
      
        #endregion

       
        #region 公共函数

        /// <summary>
        /// Recursive walk: each nested BaseModifyCtrl gets the value through its own ReadOnly
        /// setter, and leaf controls end the recursion.
        /// </summary>
        protected virtual void SetReadOnly(Control Ctrl, bool value)
        {
            if (Ctrl is BaseModifyCtrl)
                (Ctrl as BaseModifyCtrl).ReadOnly = value;

            if (Ctrl.Controls.Count == 0)
            {
                return;
            }

            foreach (Control ctrl in Ctrl.Controls)
                SetReadOnly(ctrl, value);
        }
      
      
        #endregion


        public virtual void SetActionState()
        {
 
        }

        #region 事件处理
        /// <summary>
        /// Skipped while read-only, so the parent form's buttons are recalculated only when edits
        /// are allowed.
        /// </summary>
        protected virtual void OnBizDataChanged(object Sender, EventArgs e)
        {
            if (ParentForm is BaseModifyForm && !ReadOnly)
            {
                (ParentForm as BaseModifyForm).SetActionState();
            }
        }
        #endregion

        #region BindingSource 需要的接口

        public virtual void ApplyEdit()
        {

        }

        public virtual void BeginEdit()
        {

        }
        #endregion

        #region "只读"
        private bool _ReadOnly = false;
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.Name = "BaseModifyCtrl";
            this.Size = new System.Drawing.Size(695, 434);
            this.ResumeLayout(false);
        }

    }
}
