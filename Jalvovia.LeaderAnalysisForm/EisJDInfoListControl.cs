/*
 * Shows progress plans as an expanded tree. Rebind binds the first table of the
 * EisPKPT_PlanInfoInfoListBiz dataset, then calls InitForm, which needs the bound columns to set
 * the parent link, captions and widths. The plan-name column gets a button editor; clicking it
 * builds a context with this control's PrjId and a link holding the focused plan's id, loads the
 * form type by reflection and shows it. That form is reused through BizFormManager when already
 * registered. Double-clicking the control floats it into a FloatContainerForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
	/// <summary>
	/// 进度计划ListControl
	/// </summary>
	public class EisJDInfoListControl : BaseLeaderAnalysisControl
	{
		private System.ComponentModel.IContainer components = null;
        public TreeList EistreeList;
        /// <summary>
        /// Created once with the control and used as the editor of the plan-name column, so every
        /// row's name cell raises the same Click handler.
        /// </summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Link_repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		public EisJDInfoListControl()
		{
			InitializeComponent();
            this.BizObject = new EisPKPT_PlanInfoInfoListBiz();
        }


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 初始化界面
        //初始化窗体
        public override void InitForm()
        {
            try
            {
                EistreeList.KeyFieldName = "";
                // Rows are linked into the tree through the autoid column.
                EistreeList.ParentFieldName = "autoid";
                // Expanding after the columns exist shows every level of the plan tree at once.
                // Best-fit widths are then overwritten by the fixed widths set in the loop below.
                EistreeList.ExpandAll();
                EistreeList.Nodes.TreeList.BestFitColumns();

                Link_repositoryItemButtonEdit.AutoHeight = false;
                Link_repositoryItemButtonEdit.Name = "Link_repositoryItemButtonEdit";
                Link_repositoryItemButtonEdit.Click += new System.EventHandler(this.Link_repositoryItemButtonEdit_Click);
                // Captions are assigned by visible position, so they depend on the column order of
                // the bound table. For example, the column at visible index 12 falls to the
                // default branch and is hidden, as is any column already hidden (visible index
                // -1).
                foreach (TreeListColumn col in EistreeList.Columns)
                {
                    // Every column starts read-only; only the plan-name column is re-enabled so
                    // its button can be clicked.
                    col.OptionsColumn.AllowEdit = false;
                    col.Width = 120;
                    switch (col.VisibleIndex)
                    {
                        case 0:
                            col.Caption = "计划编码";
                            break;
                        case 1:
                            col.Caption = "计划名称";
                            // The button editor makes this cell the link that opens the plan
                            // detail.
                            col.ColumnEdit = Link_repositoryItemButtonEdit;
                            col.OptionsColumn.AllowEdit = true;
                            col.OptionsColumn.FixedWidth = true;
                            col.MinWidth = 80;
                            col.Width = 260;
                            break;

                        case 2:
                            col.Caption = "计划类型";
                            break;
                        case 3:
                            col.Caption = "计划开始";
                            break;
                        case 4:
                            col.Caption = "计划结束";
                            col.Visible = true;
                            break;
                        case 5:
                            col.Caption = "计划工期";
                            break;
                        case 6:
                            col.Caption = "合同工期";
                            break;
                        case 7:
                            col.Caption = "Ver.";
                            // A zero width with a fixed size keeps this column visible, so it
                            // still holds index 7 and the later captions stay on the columns after
                            // it.
                            col.OptionsColumn.FixedWidth = true;
                            col.MinWidth = 0;
                            col.Width = 0;
                            break;
                        case 8:
                            col.Caption = "制定人";
                            break;
                        case 9:
                            col.Caption = "制定日期";
                            break;
                        case 10:
                            col.Caption = "编辑人";
                            break;
                        case 11:
                            col.Caption = "最后修改";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }//switch結束
                }
            }
            catch(Exception)
            {
                
            }
        }
        #endregion 初始化界面

        #region 数据绑定
        /// <summary>
        /// 重写基类方法，取数刷新
        /// </summary>
        public override void Rebind()
        {
            // When no dataset has been loaded, both steps are skipped and the tree keeps its
            // previous data and layout.
            if((this.BizObject as EisPKPT_PlanInfoInfoListBiz).MasterDataset!=null)EistreeList.DataSource = (this.BizObject as EisPKPT_PlanInfoInfoListBiz).MasterDataset.Tables[0];
            // InitForm runs only after binding because it works on the columns the data source
            // creates.
            if((this.BizObject as EisPKPT_PlanInfoInfoListBiz).MasterDataset!=null)this.InitForm();
        }
        #endregion

        /// <summary>
        /// 查看明细
        /// </summary>
        private void Link_repositoryItemButtonEdit_Click(object sender, System.EventArgs e)
        {
            // Cell 1 is the plan name; an empty name leaves the click without effect.
            if (EistreeList.FocusedNode[1].ToString().Trim() != "")
            {
                try
                {
                    Jalvovia.Platform.MyContext Mycontext = new Jalvovia.Platform.MyContext();
                    Mycontext.CurrFunction = new Jalvovia.Platform.Function();
                    // The department list is looked up for this control's PrjId, which is also set
                    // below as the current project id.
                    Mycontext.CurrDeptInfos = Jalvovia.Platform.DeptInfosManager.GetSelectDeptInfos(this.PrjId);

                    Mycontext.CurrFunction.Id = "1234567890";
                    Mycontext.CurrFunction.DllName = "FishWeb.exe";
                    Mycontext.CurrFunction.ClassName = "MilaLor.FormMain";
                    // The plan id sent as mainPlanID is read from the focused node's cell at
                    // column index 12. InitForm's loop puts a column at visible index 12 in its
                    // default branch, which hides it.
                    Mycontext.CurrFunction.LinkFile = "WorkAsp/PlanInfo/FrmPKPTView.aspx?mainPlanID="
                    + EistreeList.FocusedNode[12].ToString().Trim() + "&MainPlanTitle=进度计划编制&Domethod=EDIT&";
                    Mycontext.CurrFunction.Wbs = "0040004";
                    Mycontext.CurrFunction.Pwbs = "0040";
                    Mycontext.CurrFunction.Name = "进度监管";
                    Mycontext.CurrPrjInfo = new Jalvovia.Platform.DeptInfo();


                    Mycontext.CurrPrjInfo.Id =PrjId;
                    if (Mycontext.CurrFunction.ClassName != null)
                    {
                        // The working directory is switched to the startup folder so that the
                        // relative DllName passed to LoadFrom resolves there.
                        System.Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(Mycontext.CurrFunction.DllName);
                        BaseForm.BaseForm bizForm = null;
                        System.Type type = assembly.GetType(Mycontext.CurrFunction.ClassName);
                        // For this class name, an instance already registered with BizFormManager
                        // is reused: it receives the new context and is activated instead of being
                        // created again.
                        if (Mycontext.CurrFunction.ClassName == "MilaLor.FormMain")
                        {
                            bizForm = Jalvovia.BaseForm.BizFormManager.GetBizForm("MilaLor.FormMain");
                            if (bizForm != null)
                            {
                                bizForm.Context = Mycontext;
                                (bizForm as System.Windows.Forms.Form).Activate();
                            }
                        }
                        // A new instance is made by reflection only when none was registered. If
                        // GetType found no such type, CreateInstance throws and the catch below
                        // reports it.
                        if (bizForm == null)
                        {
                            bizForm = (BaseForm.BaseForm)System.Activator.CreateInstance(type);
                        }
                        // Registering the form lets the next click find and reuse it in the lookup
                        // above.
                        if (Mycontext.CurrFunction.ClassName == "MilaLor.FormMain")
                            Jalvovia.BaseForm.BizFormManager.AddBizForm("MilaLor.FormMain", bizForm);
                        bizForm.Context = Mycontext;
                        (bizForm as System.Windows.Forms.Form).MdiParent = this.ParentForm.ParentForm;
                        bizForm.FormCaption = "进度监管";
                        // && short-circuits, so InitData runs only when InitForm succeeds, and the
                        // form is shown only when both return true.
                        if (bizForm.InitForm() && bizForm.InitData())
                        {
                            ((System.Windows.Forms.Control)bizForm).Show();
                            ((System.Windows.Forms.Control)bizForm).BringToFront();
                        }
                    }
                }             

                catch (System.Exception ex)
                {
                    // Any failure while loading, creating or initialising the form is reported in
                    // a message box, and the tree stays as it was.
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }
            }

        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.EistreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.EistreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // EistreeList
            // 
            this.EistreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EistreeList.Location = new System.Drawing.Point(0, 0);
            this.EistreeList.Name = "EistreeList";
            this.EistreeList.OptionsView.AutoWidth = false;
            this.EistreeList.Size = new System.Drawing.Size(470, 293);
            this.EistreeList.TabIndex = 1;
            // 
            // EisJDInfoListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.EistreeList);
            this.Name = "EisJDInfoListControl";
            this.DoubleClick += new System.EventHandler(this.EisJDInfoListControl_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.EistreeList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Same floating behaviour as the chart controls: it is skipped when the control is already
        /// hosted in a FloatContainerForm.
        /// </summary>
        private void EisJDInfoListControl_DoubleClick(object sender, EventArgs e)
        {
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(this);
        }

	}
}
