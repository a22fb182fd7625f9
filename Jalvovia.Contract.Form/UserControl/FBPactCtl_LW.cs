/*
 * Hosts an embedded contract control under two read-only fields that show the master contract code
 * and name. All of these bind to one business object through bindingSource. Setting BizObject
 * passes the object down to the inner control and rebinds it, and setting FBType passes that value
 * down too. The code field's button opens the master contract picker, using a contract class
 * chosen from FBType.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;


namespace Jalvovia.Contract.Form.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
	/// <summary>
	/// 分包合同的特性化样式
	/// </summary>
	public class FBPactCtl_LW : BaseDetailModifyCtrl
	{
		private System.ComponentModel.IContainer components = null;

		private int _FBType = -1;

		public FBPactCtl_LW()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent never assigns components, so it stays null and only the base
		/// disposal runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 自动生成代码
		private DevExpress.XtraEditors.LabelControl labelControl22;
		/// <summary>
		/// Both master contract fields are read-only, so their values change only through the bound
		/// object, which the button hands to the picker.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit Edit_MContractCode;
		private DevExpress.XtraEditors.TextEdit Edit_MContractName;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private FBContractCtl_LW fbContractCtl_LW1;

		private void InitializeComponent()
		{
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_MContractCode = new DevExpress.XtraEditors.ButtonEdit();
			this.Edit_MContractName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.fbContractCtl_LW1 = new Jalvovia.Contract.Form.UserControl.FBContractCtl_LW();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(Jalvovia.Contract.FBContractInfoBiz_LW);
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(265, 13);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(67, 14);
			this.labelControl22.TabIndex = 42;
			this.labelControl22.Text = "主合同名称*";
			// 
			// Edit_MContractCode
			// 
			this.Edit_MContractCode.DataBindings.Add(
            new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MCode", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
			this.Edit_MContractCode.Location = new System.Drawing.Point(108, 10);
			this.Edit_MContractCode.Name = "Edit_MContractCode";
			this.Edit_MContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Edit_MContractCode.Properties.ReadOnly = true;
			this.Edit_MContractCode.Size = new System.Drawing.Size(130, 21);
			this.Edit_MContractCode.TabIndex = 43;
			this.Edit_MContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_MContractCode_ButtonClick);
			// 
			// Edit_MContractName
			// 
			this.Edit_MContractName.DataBindings.Add(
            new System.Windows.Forms.Binding("Text", this.bindingSource, "Con_MName", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
			this.Edit_MContractName.EditValue = "";
			this.Edit_MContractName.Location = new System.Drawing.Point(348, 10);
			this.Edit_MContractName.Name = "Edit_MContractName";
			this.Edit_MContractName.Properties.ReadOnly = true;
			this.Edit_MContractName.Size = new System.Drawing.Size(397, 21);
			this.Edit_MContractName.TabIndex = 44;
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(42, 13);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(60, 14);
			this.labelControl29.TabIndex = 45;
			this.labelControl29.Text = "主合同编号";
			// 
			// fbContractCtl_LW1
			// 
			this.fbContractCtl_LW1.BizObject = null;
			this.fbContractCtl_LW1.Caption = null;
			this.fbContractCtl_LW1.Context = null;
			this.fbContractCtl_LW1.FBType = -1;
			this.fbContractCtl_LW1.Location = new System.Drawing.Point(3, 33);
			this.fbContractCtl_LW1.Name = "fbContractCtl_LW1";
			this.fbContractCtl_LW1.PrjCode = null;
			this.fbContractCtl_LW1.PrjId = null;
			this.fbContractCtl_LW1.PrjName = null;
			this.fbContractCtl_LW1.ReadOnly = false;
			this.fbContractCtl_LW1.Size = new System.Drawing.Size(782, 544);
			this.fbContractCtl_LW1.TabIndex = 46;
			// 
			// FBPactCtl_LW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fbContractCtl_LW1);
			this.Controls.Add(this.labelControl22);
			this.Controls.Add(this.Edit_MContractCode);
			this.Controls.Add(this.Edit_MContractName);
			this.Controls.Add(this.labelControl29);
			this.Name = "FBPactCtl_LW";
			this.Size = new System.Drawing.Size(788, 586);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MContractCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MContractName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public int FBType
		{
			get { return this._FBType; }
			set 
			{ 
				this._FBType = value;

				// The type is passed down to the embedded contract control as well, so both use
				// the same value.
				this.fbContractCtl_LW1.FBType = value;
			}
		}

		public override object BizObject
		{
			get
			{
				return base.BizObject;
			}
			set
			{
				// The inner control is rebound only when a different object is assigned, which
				// avoids needless rebinds when the same one is set again.
				if( this.BizObject != value )
				{
					base.BizObject = value;

					this.fbContractCtl_LW1.BizObject = value;
					// Rebind runs after the object is assigned, so the inner control's bindings
					// read from the new object rather than the old one.
					this.fbContractCtl_LW1.Rebind();
				}
			}
		}


		#region 按钮
		/// <summary>
		/// [主合同编号] 按钮 被按下
		/// </summary>
		private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// FB is the fallback when FBType is neither 0 nor 1, including the initial -1.
			MContractClass mContractClass = MContractClass.FB_CONTRACT;

			//优先获取分包法务合同
			if (this.FBType == 0) mContractClass = MContractClass.FB_CONTRACT_GC;
			if (this.FBType == 1) mContractClass = MContractClass.FB_CONTRACT_LW;

			// This assumes the parent form is a BaseModifyForm and BizObject implements
			// IMContractSelect; otherwise the casts throw.
			ConCodeSelect.GetMContractCode(
				mContractClass,
				((BaseModifyForm)this.ParentForm).Context, (Control)sender, (IMContractSelect)this.BizObject);
		}
		#endregion
	}
}
