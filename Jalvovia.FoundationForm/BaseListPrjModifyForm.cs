/*
 * Base list form whose condition panel, title panel and bar4 are hidden, so only the list and an
 * optional detail area remain. A subclass can supply DetailControl. When the form is shown, that
 * control is placed, hidden, as a fill-docked child of splitContainer.Panel2.
 */
using System;
using Jalvovia.BaseForm;
using System.Windows.Forms;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm
{
	/// <summary> 
	/// 源头维护 - 明细子窗体上下布局
	/// </summary> 
	public class BaseListPrjModifyForm<T> : BaseForm.BaseQueryTreeListForm<T> where T: CustomQueryListBiz<T>
	{
		#region "属性"

		protected DevExpress.XtraEditors.XtraUserControl DetailControl;
		#endregion

		public BaseListPrjModifyForm()
		{
			this.panel_Condition.Visible = false;
			this.panel_Title.Visible = false;
			this.bar4.Visible = false;
			this.Shown += new EventHandler(BaseListPrjModifyForm_Shown);
		}

		/// <summary>
		/// This runs on Shown rather than in the constructor because a subclass sets DetailControl
		/// in its own constructor body, which runs after this base constructor. Doing it here keeps
		/// the detail control hidden until something shows it, then refreshes the action states.
		/// </summary>
		private void BaseListPrjModifyForm_Shown(object sender, EventArgs e)
		{
			if (DetailControl != null) 
			{
				DetailControl.Visible = false;
				DetailControl.Parent = splitContainer.Panel2;
				DetailControl.Dock = DockStyle.Fill;
			}
			this.SetActionState();
		}
	}
}
