/*
 * Shows construction log summary rows in a tree list, fed by a simplifyConstructLogBiz assigned in
 * the constructor. Rebind binds the first table of that object's MasterDataset and then calls
 * InitForm, which keys the tree by ReportDate, expands it and locks every column. Double-clicking
 * the control or its group box moves the control into a FloatContainerForm, unless it is already
 * hosted there. Double-clicking a row opens a detail form with that row's first nine cell values.
 * The link handler loads, by reflection, the business form named by the row's function entry and
 * opens it as an MDI child.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.Utils;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.PKPTBiz.Query;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.PKPTBiz;

namespace Jalvovia.PKPTForm.UserControl
{
	/// <summary>
	/// simplifyConstructLogCtrl 
	/// 有关施工日志简报的功能（工程领导分析）...
	/// </summary>
	public class simplifyConstructLogCtrl : BaseLeaderAnalysisControl
	{
		private DevExpress.XtraEditors.GroupControl groupControl1;
		public DevExpress.XtraTreeList.TreeList EistreeList;
		/// <summary>
		/// Built at field initialization; the constructor sets AutoHeight and Name after
		/// InitializeComponent.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Link_repositoryItemButtonEdit = new RepositoryItemButtonEdit();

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

		#region Component Designer generated code
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.EistreeList = new DevExpress.XtraTreeList.TreeList();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EistreeList)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.EistreeList);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(470, 293);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "施工日志";
			this.groupControl1.DoubleClick += new System.EventHandler(this.groupControl1_DoubleClick);
			// 
			// EistreeList
			// 
			this.EistreeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.EistreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EistreeList.Location = new System.Drawing.Point(2, 21);
			this.EistreeList.Name = "EistreeList";
			this.EistreeList.Size = new System.Drawing.Size(466, 270);
			this.EistreeList.TabIndex = 2;
			this.EistreeList.DoubleClick += new System.EventHandler(this.EistreeList_DoubleClick);
			// 
			// simplifyConstructLogCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl1);
			this.Name = "simplifyConstructLogCtrl";
			this.DoubleClick += new System.EventHandler(this.simplifyConstructLogCtrl_DoubleClick);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.EistreeList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public simplifyConstructLogCtrl()
		{
			InitializeComponent();

			// Rebind casts BizObject back to this type, so it must stay a simplifyConstructLogBiz.
			this.BizObject = new simplifyConstructLogBiz();

			Link_repositoryItemButtonEdit.AutoHeight = false;

			// The tree has no data yet; InitForm expands it again once Rebind has bound a table.
			EistreeList.ExpandAll();
			
			Link_repositoryItemButtonEdit.Name = "Link_repositoryItemButtonEdit";
		}
		/// <summary>
		/// 双击控件全屏显示
		/// </summary>
		private void simplifyConstructLogCtrl_DoubleClick(object sender, System.EventArgs e)
		{
			// ParentForm must be non-null here; the check keeps a control that is already floating
			// from being reopened.
			if(this.ParentForm.GetType() != typeof(FloatContainerForm))
			{
				FloatContainerForm.ShowForm(this);
			}		
		}

		// 单击连接按钮时
		protected void Link_repositoryItemButtonEdit_Click(object sender, System.EventArgs e)
		{
			// Stays null if anything throws before a form is found or created; the check at the
			// end only uses form when blnResult is true.
			Jalvovia.BaseForm.BaseForm form = null;

			bool blnResult = false;

			ThreadWaitForm waitForm = null;
			try
			{
				waitForm = ThreadWaitForm.GetInstance("正在加载数据...");
				MyContext context = new MyContext();

				// Column 3 of the focused row holds the function key that is passed to
				// Function.GetFunInfo.
				context.CurrFunction = Function.GetFunInfo(EistreeList.FocusedNode[3].ToString());

				DeptInfo info;
				info = DeptInfo.NewDeptInfo( PrjId );

				// The same DeptInfo, built from PrjId, serves as both the current department and
				// the current project.
				context.CurrDeptInfo= context.CurrPrjInfo = info;


				// This return is inside the try block, so the finally block still closes the wait
				// form.
				if (context.CurrFunction.ClassName == null) return;
				// Assembly.LoadFrom resolves a relative DllName against the current directory, so
				// the directory is pinned to the startup folder first.
				Environment.CurrentDirectory = Application.StartupPath;
				System.Reflection .Assembly assemblyLoad = System.Reflection.Assembly.LoadFrom(context.CurrFunction.DllName);
				
				Type typeForm = assemblyLoad.GetType(context.CurrFunction.ClassName);

				// MilaLor.FormMain is kept as one shared instance in BizFormManager and is reused
				// when found; rows with an empty column 1 cannot open it.
				if(context.CurrFunction.ClassName == "MilaLor.FormMain")
				{
					//判断是否为空，为空阻止不让进入进度计划
					if(string.IsNullOrEmpty(EistreeList.FocusedNode[1].ToString().Trim()))
					{
						return;
					}
					form = BizFormManager.GetBizForm("MilaLor.FormMain");

					if(form != null) 
					{
						form.Context = context;
						form.Activate();
					}
				}

				// A new instance is created for every class except a MilaLor.FormMain that is
				// already shared; if GetType returned null, this throws and the catch block
				// swallows the error.
				if(form == null) 
					form = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(typeForm);
				
				if(context.CurrFunction.ClassName == "MilaLor.FormMain")
					BizFormManager.AddBizForm("MilaLor.FormMain", form);

				form.Context = context;
				// The new form is parented to the MDI form that hosts this control's own form.
				form.MdiParent = this.ParentForm.ParentForm;
				form.FormCaption = EistreeList.FocusedNode[0].ToString().Trim();
				blnResult = form.InitData();
			}
			catch(Exception)
			{}			
			finally
			{
				if (waitForm != null)
					waitForm.EndWaitForm();
			}
			
			// Because of short-circuiting, InitForm is called only after a successful InitData,
			// and only after the wait form has closed.
			blnResult = blnResult && form.InitForm();
			
			if(blnResult)
			{
				if(form != null)
				{
					form.Show();
					form.BringToFront();
				}
			}
		}

		// 初始化控件
		public override void InitForm()
		{
			// Set on every rebind, so each ReportDate value must be unique within the bound table.
			EistreeList.KeyFieldName="ReportDate";
			EistreeList.ExpandAll();

			foreach(DevExpress.XtraTreeList.Columns.TreeListColumn column in EistreeList.Columns) 
			{
				column.OptionsColumn.AllowEdit = false;
				column.OptionsColumn.FixedWidth = true;
			}
		}

		// 重绑数据源
		public override void Rebind()
		{
			// When MasterDataset is null, the tree keeps its previous data source unchanged.
			if((BizObject as simplifyConstructLogBiz).MasterDataset != null)
			{
				// 绑定数据源.
				EistreeList.DataSource = (BizObject as simplifyConstructLogBiz).MasterDataset.Tables[0];
				this.InitForm();
			}
		}
		
		private void groupControl1_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.ParentForm.GetType() != typeof(FloatContainerForm))
			{
				FloatContainerForm.ShowForm(this);
			}	
		}

		//EistreeList双击事件
		private void EistreeList_DoubleClick(object sender, System.EventArgs e)
		{
			// Each of cells 0 to 8 must exist and be non-null, because ToString is called on every
			// one of them.
			string [] strContent = new string [9];

			if(EistreeList.FocusedNode == null) return;

			strContent[0] = EistreeList.FocusedNode[0].ToString().Trim();
			strContent[1] = EistreeList.FocusedNode[1].ToString().Trim();
			strContent[2] = EistreeList.FocusedNode[2].ToString().Trim();
			strContent[3] = EistreeList.FocusedNode[3].ToString().Trim();
			strContent[4] = EistreeList.FocusedNode[4].ToString().Trim();
			strContent[5] = EistreeList.FocusedNode[5].ToString().Trim();
			strContent[6] = EistreeList.FocusedNode[6].ToString().Trim();
			strContent[7] = EistreeList.FocusedNode[7].ToString().Trim();
			strContent[8] = EistreeList.FocusedNode[8].ToString().Trim();

			// The detail form receives the trimmed values in column order.
			ConstructLogDetailForm constructLogForm = new ConstructLogDetailForm(strContent);

			constructLogForm.Show();
		}
	}
}
