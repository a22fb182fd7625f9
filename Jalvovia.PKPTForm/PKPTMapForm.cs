/*
 * Hosts a PKPTMainCtrl that fills the second panel of the inherited Container1 layout. When the
 * base form raises PrjChanged, the handler copies the current project's Id, Code and Name into the
 * control's business object and runs it. It then tells the control to rebind, so the control shows
 * results for the new project.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Jalvovia.PKPTForm.UserControl;

namespace Jalvovia.PKPTForm
{
	/// <summary>
	/// PKPTMapForm 的摘要说明。
	/// </summary>
	public class PKPTMapForm : Jalvovia.BaseBizForm.BaseLeaderAnalysisForm
	{
		/// <summary>
		/// Created in the constructor; its BizObject receives the project values each time the
		/// project changes.
		/// </summary>
		protected PKPTMainCtrl Ctrl;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "PKPTMapForm";
		}
		#endregion
		
		private System.ComponentModel.IContainer components = null;

		public PKPTMapForm()
		{
			Ctrl = new PKPTMainCtrl();
			Ctrl.Parent = Container1.Panel2;
			Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;

			// Subscribed after the control exists, because the handler reads Ctrl.BizObject.
			base.PrjChanged += new EventHandler(this.OnPrjChanged);
		}
		protected void OnPrjChanged(Object sender, EventArgs e)
		{
			(this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = ((Jalvovia.Core.CustomCodeInfo<DeptInfo>)base.Context.CurrPrjInfo).Id;
			(this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjCode = ((Jalvovia.Core.CustomCodeInfo<DeptInfo>)base.Context.CurrPrjInfo).Code;
			(this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjName = ((Jalvovia.Core.CustomCodeInfo<DeptInfo>)base.Context.CurrPrjInfo).Name;
			(this.Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
			// Runs after Execute, so the bound data reflects the project values just assigned.
			this.Ctrl.Rebind();
		}
	}
}
