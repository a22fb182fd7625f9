/*
 * Query form base that must settle on a current department before it queries. InitForm calls
 * SelectDept. SelectDept takes the only department in the context, asks the user when there are
 * several, and closes the form when there are none or the user cancels. Once a department is
 * chosen and BizObject implements both IPrj and IExecute, the object's project fields are filled
 * from that department, Execute runs, and the object is handed to Ctrl and rebound. Execute and
 * ShowDetailForm are empty hooks for subclasses.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Jalvovia.BaseForm;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 带上下文的查询窗体
    /// </summary>
	public class CustomQueryForm : BaseForm.BaseForm
	{
        /// <summary>
        /// 主面板.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl panel_Main;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 创建一个新的CustomQueryForm实例.
        /// </summary>
		public CustomQueryForm()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 释放资源.
        /// </summary>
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
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(485, 332);
            this.panel_Main.TabIndex = 2;
            // 
            // CustomQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(485, 332);
            this.Controls.Add(this.panel_Main);
            this.FormCaption = "基类查询窗体";
            this.Name = "CustomQueryForm";
            this.Text = "基类查询窗体";
            this.Resize += new System.EventHandler(this.BaseQueryForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 执行查询后
        /// </summary>
        /// <returns></returns>
        public virtual bool Execute()
        {
            return false;
        }

        /// <summary>
        /// 查看明细
        /// </summary>
        public virtual void ShowDetailForm()
        {

        }
        /// <summary>
        /// 查看明细
        /// </summary>
        public virtual void ShowDetailForm(string FormClassName)
        {

        }

        /// <summary>
        /// 查询对象实例.
        /// </summary>
        public object BizObject;
        /// <summary>
        /// 查询控件.
        /// </summary>
		public BaseQueryCtrl Ctrl;
        /// <summary>
        /// 业务类.
        /// </summary>
        private string bizClassName;

        /// <summary>
        /// 业务类.
        /// </summary>
        public string BizClassName
        {
            get { return bizClassName; }
            set { bizClassName = value; }
        }

        /// <summary>
        /// 窗体抬头.
        /// </summary>
        private string formCaption;
        /// <summary>
        /// 获取或设置窗体标题
        /// </summary>
        /// <value>窗体标题.</value>
        /// <remarks>
        ///     窗体标题可以在设计视图查看
        ///     请注意，Text属性禁止使用。
        ///</remarks>
        public override string FormCaption
        {
            get
            {
                return formCaption;
            }
            set
            {
                formCaption = value;
                // Setting the caption also updates Text, so the title bar follows FormCaption.
                Text = value;
            }
        }

        /// <summary>
        /// 确认部门，拿到当前部门并且保存至上下文
        /// </summary>
        protected virtual bool SelectDept()
        {
            // Without a context there is no department list, so the form reports failure without
            // closing.
            if (this.Context == null)
                return false;

            if (this.Context.CurrDeptInfos.Count == 1)
            {
                // A single authorised department is taken without asking.
                this.Context.CurrDeptInfo = this.Context.CurrDeptInfos[0];
                return true;
            }
            else if (this.Context.CurrDeptInfos.Count > 1)
            {
                SelectDeptInfos si = this.Context.CurrDeptInfos;
                // With several departments, a fully expanded tree dialog is shown in a FloatForm,
                // and the user's current selection becomes CurrDeptInfo.
                TreeSelectDlg<SelectDeptInfos, DeptInfo> dlg = new TreeSelectDlg<SelectDeptInfos, DeptInfo>(si);
                dlg.treeList1.ExpandAll();
                FloatForm ff = new FloatForm(dlg);
                if (ff.Execute())
                {
                    ISelect<DeptInfo> gv = ff.GridView as ISelect<DeptInfo>;
                    if (gv.Current != null)
                    {
                        this.Context.CurrDeptInfo = gv.Current;
                        return true;
                    }
                    else
                    {
                        // Confirming with nothing selected closes the form, just as cancelling
                        // does.
                        this.Close();
                        return false;
                    }
                }
                else
                {
                    this.Close();
                    return false;
                }
            }
            else
            {
                // An empty department list means no authorised scope: warn, then close.
                MessageBox.Show("没有授权业务范围");

                this.Close();
                return false;
            }

        }

        /// <summary>
        /// 初始化窗口操作.
        /// </summary>
        /// <returns>成功与否.</returns>
		public override bool InitForm()
		{
            bool sel = SelectDept();
            if (sel)
            {
                // Both interfaces are needed: IPrj receives the department's Id, Code and Name,
                // and IExecute runs the query. Otherwise the form opens without running one.
                if (BizObject != null)
                    if (BizObject is IPrj && BizObject is IExecute)
                    {
                        (BizObject as IPrj).PrjId = Context.CurrDeptInfo.Id;
                        (BizObject as IPrj).PrjCode = Context.CurrDeptInfo.Code;
                        (BizObject as IPrj).PrjName = Context.CurrDeptInfo.Name;
                        (BizObject as IExecute).Execute();

                        // Ctrl must already be assigned by the subclass, since the executed object
                        // is given to it and rebound.
                        this.Ctrl.BizObject = this.BizObject;
                        this.Ctrl.Rebind();
                    }
            }
            
            // The result reflects the department choice, not whether a query ran.
            return sel;
		}
	    
        private void BaseQueryForm_Resize(object sender, EventArgs e)
        {
            
        }
	}
}
