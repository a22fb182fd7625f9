/*
 * Edits a business object through a BindingSource. Rebind points the source at the current
 * BizObject before the base rebind runs. ApplyEdit commits pending bound edits before the base
 * apply. Project code, id and name are stored locally, and the id is also copied onto the business
 * object.
 */
using System.Windows.Forms;
using Jalvovia.Core.Interface;

namespace Jalvovia.BaseBizForm
{
    public class BaseDetailModifyCtrl : BaseModifyCtrl , IPrj
    {
        public System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// The bindingSource is created with this container as its owner, so disposing components
        /// in Dispose also disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BaseDetailModifyCtrl()
        {
            InitializeComponent();
        }

        //切换独立处理
        public override void Rebind()
        {
            //此处通过改变datasource刷新UI
            this.bindingSource.DataSource = BizObject;
            base.Rebind();
        }
        //增加保存商业逻辑数据绑定信息
        public override void ApplyEdit()
        {
            // EndEdit pushes any value still pending in a bound control into BizObject, so
            // base.ApplyEdit sees the committed values.
            bindingSource.EndEdit();
            base.ApplyEdit();
        }

        private string _PrjCode;
        [System.ComponentModel.Browsable(false)]
        public virtual string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }

        private string _PrjId;
        [System.ComponentModel.Browsable(false)]
        public virtual string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value;
            // Only the id is forwarded to the business object, and only when one is set; code and
            // name stay on this control.
            if (BizObject != null)
                (BizObject as IPrj).PrjId = value;
             }
        }

        private string _PrjName;
        [System.ComponentModel.Browsable(false)]
        public virtual string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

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
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseDetailModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseDetailModifyCtrl";
            this.Size = new System.Drawing.Size(741, 470);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
