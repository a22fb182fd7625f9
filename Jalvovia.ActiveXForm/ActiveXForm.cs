/*
 * Hosts a business form chosen at run time inside a COM-visible, borderless child window. Setting
 * FormClassName takes the namespace part of the class name, loads that DLL from the application
 * folder, creates the class as a BaseModifyForm and docks it to fill this window. FunId and DeptId
 * fill a context object that is handed to the loaded form. IsFlowModify must be set before
 * FormClassName, because its value is copied only at load. InstanceId and FormCaption act on the
 * loaded form, so they need FormClassName first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using Jalvovia.Platform;
using Jalvovia.BaseForm;


namespace Jalvovia.ActiveXForm
{
	/// <summary>
	/// ClassInterfaceType.None exposes no class interface of its own, so COM clients see only
	/// IActiveXForm, found through this ProgId and Guid.
	/// </summary>
	[ComVisible(true)]
	[ProgId("Jalvovia_ActiveXForm")]
	[Guid("6BE3382A-A6F0-4172-8753-DF957DBF67BF")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ActiveXForm : Jalvovia.BaseForm.BaseForm, IActiveXForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lbl_Msg;
		private bool _IsFlowModify=true;
		Jalvovia.BaseForm.BaseModifyForm BizForm;
		private string _DllName;
		private string _FormClassName;
		private string _FunId;
		private string _DeptId;
		private string _InstanceId;
		private Jalvovia.Platform.MyContext context = new MyContext();
				
		public ActiveXForm()
		{
			InitializeComponent();
			this.WindowState = FormWindowState.Normal;
			this.FormBorderStyle = FormBorderStyle.None ;
			// Clearing top-level status lets a COM container or host window hold this form as a
			// child.
			this.SetTopLevel(false);
			this.Visible =true;
			this.FormBorderStyle= System.Windows.Forms.FormBorderStyle.None ;

		}
		public bool IsFlowModify
		{
			get
			{
				return _IsFlowModify;
			}
			set
			{
				_IsFlowModify=value;
			}
		}
		public override string FormCaption
		{
			get
			{
				return BizForm.FormCaption;

			}
			set
			{
				BizForm.FormCaption=value;
			}
		}
		public string FormClassName
		{
			get
			{
				return  _FormClassName;
			}
			set
			{

				_FormClassName=value;
				// The text before the last dot becomes the DLL name, so "Acme.Orders.OrderForm"
				// gives "Acme.Orders.Dll"; a name with no dot makes Substring throw
				// ArgumentOutOfRangeException.
				_DllName = value.Substring(0, value.LastIndexOf(".")) + ".Dll";
				if (_DllName != null)
				{
					// This changes the current directory for the whole process, so the relative
					// DLL name resolves against the application folder.
					System.Environment.CurrentDirectory =Application.StartupPath;
					string baseDir = Path.GetFullPath(System.Environment.CurrentDirectory);
					string dllPath = Path.GetFullPath(Path.Combine(baseDir, _DllName));
					string dllDir = Path.GetDirectoryName(dllPath);
					// Rejects any name whose resolved folder is not the application folder, such
					// as one with "..\" parts; case and a trailing separator are ignored.
					if (dllDir == null || !string.Equals(dllDir.TrimEnd(Path.DirectorySeparatorChar), baseDir.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
					{
						lbl_Msg.Text = _FormClassName + "组件不存在，无法加载！";
						throw new ArgumentException(_FormClassName, "FormClassName");
					}
					Assembly bizAssembly = Assembly.LoadFrom(dllPath);
					BizForm = null;
					System.Type objType = bizAssembly.GetType(_FormClassName, true);
					if (objType==null)
						lbl_Msg.Text= _FormClassName+"组件不存在，无法加载！";
					if (objType != null)
					{
						try
						{
							BizForm = (BaseModifyForm)Activator.CreateInstance(objType);
						}
						catch (Exception ex)
						{
							lbl_Msg.Text=ex.Message;
							throw;
						}
					}
					BizForm.WindowState=FormWindowState.Normal;
					BizForm.FormBorderStyle = FormBorderStyle.None;
					BizForm.TopLevel = false;
					BizForm.IsFlowModify = _IsFlowModify;
					BizForm.FormBorderStyle = FormBorderStyle.None;
					BizForm.Parent = this;
					BizForm.Dock = DockStyle.Fill;
					// The loaded form gets the same context field that the FunId and DeptId
					// setters fill.
					BizForm.Context=context;
					BizForm.Parent = this;
					BizForm.Visible = true;
					BizForm.BringToFront();
				}
			}
		}

		public string FunId
		{
			get
			{
				return _FunId;
			}
			set
			{
				_FunId=value;
				context.CurrFunction=Jalvovia.Platform.Function.GetFunInfo(value);
			}
		}
		public string DeptId
		{
			get
			{
				return _DeptId;
			}
			set
			{
				_DeptId=value;
				context.CurrDeptInfo=Jalvovia.Platform.DeptInfo.NewDeptInfo(value);
			} 
		}
		public string InstanceId
		{
			get
			{
				return _InstanceId;  
			}
			set
			{
				_InstanceId=value;
				// Nothing happens if no form is loaded yet or if the loaded form does not
				// implement IAction.
				if(BizForm!=null&&BizForm is Jalvovia.BaseForm.IAction)
				{ 
					(BizForm  as  Jalvovia.BaseForm.IAction).LoadInstance(value);
					((Jalvovia.BaseForm.IRebind)BizForm).Rebind();
                    // Reflection expects a BizObject property on the form and a FunName property
                    // on that object; if either is missing, a NullReferenceException is thrown.
                    object bizObj = BizForm.GetType().GetProperty("BizObject").GetValue(BizForm, null);
					BizForm.FormCaption=bizObj.GetType().GetProperty("FunName").GetValue(bizObj,null).ToString();
					BizForm.IsFlowModify =false;	
				}
			} 
		}


		#region 代码

        private void InitializeComponent()
        {
            this.lbl_Msg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Msg
            // 
            this.lbl_Msg.AutoSize = true;
            this.lbl_Msg.ForeColor = System.Drawing.Color.LightGray;
            this.lbl_Msg.Location = new System.Drawing.Point(279, 137);
            this.lbl_Msg.Name = "lbl_Msg";
            this.lbl_Msg.Size = new System.Drawing.Size(37, 14);
            this.lbl_Msg.TabIndex = 0;
            this.lbl_Msg.Text = "FENBEVO\r\n";
            // 
            // ActiveXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(685, 417);
            this.Controls.Add(this.lbl_Msg);
            this.Name = "ActiveXForm";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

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
	}

		#region 定义导出接口
		//向COM开放的自定义接口
	[Guid("8661519E-B351-4884-B766-540EC9300F25")]
	public interface IActiveXForm
	{
		/// <summary>
		/// The fixed DispIds are the dispatch numbers that late-bound COM clients call, so changing
		/// them breaks existing callers.
		/// </summary>
		[DispId(1)]
		string DeptId
		{
			get;
			set;
		}
		[DispId(2)]
		string FormClassName
		{
			get;
			set;
		}
		[DispId(3)]
		string FunId
		{
			get;
			set;
		}
		[DispId(4)]
		string InstanceId
		{
			get;
			set;
		}
		[DispId(5)]
		string FormCaption
		{
			get;
			set;
		}
		[DispId(6)]
		bool IsFlowModify
		{
			get;
			set;
		}
	}
		#endregion
	
}
