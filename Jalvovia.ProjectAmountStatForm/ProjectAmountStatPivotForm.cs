/*
 * Empty query list form: its designer setup only creates the component container, switches to
 * font-based autoscaling and sets the window title, adding nothing else to CustomQueryListForm.
 */
using System.ComponentModel;
using Jalvovia.BaseForm;
using Jalvovia.ProjectAmountStatBiz.Query;

namespace Jalvovia.ProjectAmountStatForm
{
    public class ProjectAmountStatPivotForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProjectAmountStatPivotForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not from a finalizer, before
            // the base form frees its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ProjectAmountStatPivotForm";
        }
        #endregion
    }
}
