/*
 * A tree-list panel shows business entries as a hierarchy and can open the business form behind a
 * row. Rebind binds the first table of the business object's master dataset, then InitForm sets
 * the key and parent fields and the column captions by visible position. Clicking the button in
 * the record-count column looks up a function from hidden column 3 of the focused node. It loads
 * that function's assembly by reflection and shows the created form as an MDI child.
 * EisPrjPlanInfoListControl reuses all of this with a different business object.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.Platform;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// EisAQInfoListControl 的摘要说明。
    /// </summary>
    public class EisAQInfoListControl : BaseLeaderAnalysisControl
    {
        /// <summary>
        /// TreeList对象。
        /// </summary>
        public DevExpress.XtraTreeList.TreeList EistreeList;

        /// <summary>
        /// This single button editor is shared by column 1. Its Click handler is attached in each
        /// constructor, not in InitializeComponent.
        /// </summary>
        private RepositoryItemButtonEdit Link_repositoryItemButtonEdit = new RepositoryItemButtonEdit();

        #region 清理资源

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造。
        /// </summary>
        public EisAQInfoListControl()
        {
            InitializeComponent();

            this.BizObject = new EisAQInfoListBiz();

            this.Link_repositoryItemButtonEdit.AutoHeight = false;
            this.Link_repositoryItemButtonEdit.Name = "Link_repositoryItemButtonEdit";
            this.Link_repositoryItemButtonEdit.Click += new EventHandler(this.Link_repositoryItemButtonEdit_Click);
        }

        /// <summary>
        /// This overload passes flag on to the business object. It repeats the button wiring of the
        /// default constructor, so a change to one belongs in both.
        /// </summary>
        public EisAQInfoListControl(int flag)
        {
            InitializeComponent();

            this.BizObject = new EisAQInfoListBiz(flag);

            this.Link_repositoryItemButtonEdit.AutoHeight = false;
            this.Link_repositoryItemButtonEdit.Name = "Link_repositoryItemButtonEdit";
            this.Link_repositoryItemButtonEdit.Click += new EventHandler(this.Link_repositoryItemButtonEdit_Click);
        }

        #endregion 清理资源

        #region 实现父类的方法

        /// <summary>
        /// 强制数据刷新。
        /// </summary>
        public override void Rebind()
        {
            // When MasterDataset is null, nothing is bound and InitForm is skipped, so the tree
            // keeps whatever it showed before.
            if ((this.BizObject as EisAQInfoListBiz).MasterDataset != null)
            {
                this.EistreeList.DataSource = (this.BizObject as EisAQInfoListBiz).MasterDataset.Tables[0];
                this.InitForm();
            }
        }

        /// <summary>
        /// 初始化控件。
        /// </summary>
        public override void InitForm()
        {
            // Wbs and Pwbs build the hierarchy: a row whose Pwbs equals another row's Wbs is shown
            // beneath that row.
            this.EistreeList.KeyFieldName = "Wbs";
            this.EistreeList.ParentFieldName = "Pwbs";
            this.EistreeList.ExpandAll();

            // Captions are chosen by visible position, not by field name, so the column order of
            // the bound table decides which caption each field gets.
            foreach (TreeListColumn col in EistreeList.Columns)
            {
                // Every column is made read-only first. Column 1 is then re-enabled so its button
                // editor can be clicked.
                col.OptionsColumn.AllowEdit = false;
                switch (col.VisibleIndex)
                {
                    case 0:
                        col.Caption = "业务名称";
                        break;
                    case 1:
                        col.Caption = "录入记录数";
                        col.ColumnEdit = this.Link_repositoryItemButtonEdit;
                        col.OptionsColumn.AllowEdit = true;
                        break;
                    case 2:
                        col.Caption = "编辑人员";
                        break;
                    case 3:
                        // Column 3 stays visible at zero width, so it is still present while
                        // unseen. The click handler reads the function id from node index 3.
                        col.Caption = "FunID";
                        col.OptionsColumn.FixedWidth = true;
                        col.MinWidth = 0;
                        col.Width = 0;
                        col.Visible = true;
                        break;
                    case 4:
                        col.Caption = "超级链接";
                        col.Visible = false;
                        break;
                    case 5:
                        col.Caption = "TreeNo";
                        col.Visible = false;
                        break;
                    case 6:
                        col.Caption = "TblName";
                        col.Visible = false;
                        break;
                    case 7:
                        col.Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion 实现父类的方法

        /// <summary>
        /// 链接按钮单击事件处理
        /// </summary>
        /// <param name="sender">触发事件的控件。</param>
        /// <param name="e">该事件参数对象。</param>
        protected void Link_repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            BaseForm.BaseForm curForm = null;
            bool initOk = false;
            ThreadWaitForm waitForm = null;
            try
            {
                // The wait form is closed in the finally block on every path, including the early
                // returns below.
                waitForm = ThreadWaitForm.GetInstance("正在加载数据...");

                MyContext context = new MyContext();
                // Index 3 of the focused node is the FunID column. Function.GetFunInfo turns that
                // id into the DllName and ClassName used below.
                context.CurrFunction = Function.GetFunInfo(this.EistreeList.FocusedNode[3].ToString());
                DeptInfo pinfo = DeptInfo.NewDeptInfo(PrjId);
                // The same project department record serves as both the current department and the
                // current project.
                context.CurrDeptInfo = context.CurrPrjInfo = pinfo;

                if (context.CurrFunction.ClassName == null)
                    return;

                // Assembly.LoadFrom resolves a relative path against the current directory.
                // Setting it to the startup path makes a relative DllName load from the
                // application folder.
                System.Environment.CurrentDirectory = Application.StartupPath;

                Assembly ass = Assembly.LoadFrom(context.CurrFunction.DllName);
                Type classType = ass.GetType(context.CurrFunction.ClassName);
                // "MilaLor.FormMain" is kept as a single shared form. An existing instance is
                // reused through BizFormManager, and nothing opens when column 1 of the node is
                // blank.
                if (context.CurrFunction.ClassName == "MilaLor.FormMain")
                {
                    if (string.IsNullOrEmpty(this.EistreeList.FocusedNode[1].ToString().Trim()))
                        return;

                    curForm = BizFormManager.GetBizForm("MilaLor.FormMain");
                    if (curForm != null)
                    {
                        curForm.Context = context;
                        curForm.Activate();
                    }
                }
                // Otherwise a new instance is made through the parameterless constructor, so the
                // named class must derive from BaseForm.
                if (curForm == null)
                    curForm = (BaseForm.BaseForm)Activator.CreateInstance(classType);
                if (context.CurrFunction.ClassName == "MilaLor.FormMain")
                    BizFormManager.AddBizForm("MilaLor.FormMain", curForm);

                curForm.Context = context;

                // The MDI parent is the form that contains this control's own form, two levels up.
                curForm.MdiParent = this.ParentForm.ParentForm;
                curForm.FormCaption = this.EistreeList.FocusedNode[0].ToString().Trim();

                // Any exception in this block is swallowed, which leaves initOk false, so no form
                // is shown.
                initOk = curForm.InitData();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (waitForm != null) waitForm.EndWaitForm();
            }

            // Because of the short-circuit, InitForm runs only after InitData has succeeded. This
            // also keeps it from being called on a null curForm. It runs after the wait form has
            // closed.
            initOk = initOk && curForm.InitForm();

            if (initOk)
            {
                if (curForm != null)
                {
                    curForm.Show();
                    curForm.BringToFront();
                }
            }
        }

        /// <summary>
        /// 弹出到独立窗体。
        /// </summary>
        /// <param name="sender">触发事件的控件。</param>
        /// <param name="e">事件。</param>
        private void EisAQInfoListControl_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking either the panel or the tree pops it into a floating window, unless
            // it is already in one.
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(this);
            }
        }

        /// <summary>
        /// 弹出到独立窗体。
        /// </summary>
        /// <param name="sender">触发事件的控件。</param>
        /// <param name="e">事件。</param>
        private void EistreeList_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.ParentForm.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(this);
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.EistreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.EistreeList)).BeginInit();
            this.SuspendLayout();
            //
            // EistreeList
            //
            this.EistreeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.EistreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EistreeList.Location = new System.Drawing.Point(0, 0);
            this.EistreeList.Name = "EistreeList";
            this.EistreeList.Size = new System.Drawing.Size(470, 293);
            this.EistreeList.TabIndex = 0;
            this.EistreeList.DoubleClick += new System.EventHandler(this.EistreeList_DoubleClick);
            //
            // EisAQInfoListControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EistreeList);
            this.Name = "EisAQInfoListControl";
            this.DoubleClick += new System.EventHandler(this.EisAQInfoListControl_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.EistreeList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }

    /// <summary>
    /// EisPrjPlanInfoListControl 进度计划汇总
    /// </summary>
    public class EisPrjPlanInfoListControl : EisAQInfoListControl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public EisPrjPlanInfoListControl()
            : base()
        {
            // The base constructor has already built the tree and wired the button. Only the
            // business object set there is replaced.
            this.BizObject = new EisProjectPlanInfoListBiz();
        }

        /// <summary>
        /// 强制数据刷新。
        /// </summary>
        public override void Rebind()
        {
            // This override differs from the base only in the type it casts to. It binds the first
            // table and runs the inherited InitForm.
            if ((this.BizObject as EisProjectPlanInfoListBiz).MasterDataset != null)
            {
                EistreeList.DataSource = (this.BizObject as EisProjectPlanInfoListBiz).MasterDataset.Tables[0];
                this.InitForm();
            }
        }
    }
}
