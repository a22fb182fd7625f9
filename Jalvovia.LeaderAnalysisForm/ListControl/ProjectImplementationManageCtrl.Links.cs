/*
 * Drives the project-implementation panel. It starts read-only, Execute swaps in the record
 * fetched by the biz object and rebinds, and ApplyEdit commits pending edits back into that
 * object. Every link label handler sends its label to SetLinkByName, which finds the function
 * whose name equals the label text and hands its id to SetLink. SetLink builds a fresh context for
 * the current project and opens the function's form by reflection as an MDI child.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    /// <summary>
    /// 项目实施管理：构造、可写状态、绑定，以及各链接打开其功能的屏幕(SetLink)
    /// </summary>
    public partial class ProjectImplementationManageCtrl
    {
        public ProjectImplementationManageCtrl()
        {
            InitializeComponent();
            // Starts read-only; a host edit form sets IsWrite to true to unlock it.
            ReadOnly = true;
        }

        /// <summary>
        /// 可编辑(编辑窗体中为真，查询窗体中为假)
        /// </summary>
        public bool IsWrite
        {
            // IsWrite is the inverse of ReadOnly and keeps no state of its own.
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        /// <summary>
        /// 查询窗体中：取当前项目(BizObject.PrjId)的项目实施管理记录，没有时为该项目的空记录
        /// </summary>
        public override bool Execute()
        {
            // BizObject is replaced by the object GetData returns, so the old binding is stale
            // until Rebind runs. Execute returns true in every case.
            BizObject = (BizObject as Jalvovia.LeaderAnalysisBiz.ProjectImplementManageBiz).GetData();
            Rebind();
            return true;
        }

        public override void Rebind()
        {
            // Binds the whole biz object; the panel's controls read and write its properties
            // through bindingSource1.
            bindingSource1.DataSource = this.BizObject;
        }

        public override void ApplyEdit()
        {
            // EndEdit pushes a value still being edited in a control into BizObject, so it reaches
            // the object before saving.
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// 以当前项目打开功能 funId 的屏幕(MDI 子窗体)；funId 为空或功能没有类名时不打开
        /// </summary>
        protected void SetLink(string funId)
        {
            // An empty id, an unknown function, or a function without ClassName returns quietly.
            // This is also how SetLinkByName's no-match case ends.
            if (string.IsNullOrEmpty(funId))
                return;
            MyContext context = new MyContext();
            context.CurrFunction = Function.GetFunInfo(funId);
            if (context.CurrFunction == null || string.IsNullOrEmpty(context.CurrFunction.ClassName))
                return;
            // Department and project both point to one new DeptInfo built from the hosting
            // BaseForm's current project id, so the parent form must be a BaseForm with a current
            // project.
            context.CurrDeptInfo = context.CurrPrjInfo = DeptInfo.NewDeptInfo((ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id);

            // LoadFrom resolves a relative DllName against the current directory, so the directory
            // is reset to the application's start-up folder first.
            System.Environment.CurrentDirectory = Application.StartupPath;
            Assembly ass = Assembly.LoadFrom(context.CurrFunction.DllName);
            // ClassName must name a BaseForm subclass in DllName's assembly with a parameterless
            // constructor; otherwise GetType gives null or the cast fails.
            BaseForm.BaseForm curForm = (BaseForm.BaseForm)Activator.CreateInstance(ass.GetType(context.CurrFunction.ClassName));
            curForm.Context = context;
            // Uses the hosting form's MDI parent or, when that is null, the hosting form's own
            // parent form, as when the panel sits in a form nested inside another.
            curForm.MdiParent = ParentForm.MdiParent ?? ParentForm.ParentForm;
            curForm.FormCaption = context.CurrFunction.Name;
            // && short-circuits, so InitData runs only after InitForm succeeds. A form that fails
            // either step is created but never shown.
            if (curForm.InitForm() && curForm.InitData())
            {
                curForm.Show();
                curForm.BringToFront();
            }
        }

        /// <summary>
        /// 打开与链接文字同名的功能
        /// </summary>
        protected void SetLinkByName(LinkLabel link)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // Matches the trimmed label text exactly against FunName and ignores functions without
            // a class name. If several rows match, ExecuteScalar takes the first row returned.
            DbCommand cmd = db.GetSqlStringCommand("SELECT FunID FROM T_E_Sys_FunNode WHERE FunName=@FunName AND ClassName IS NOT NULL AND ClassName<>''");
            db.AddInParameter(cmd, "@FunName", DbType.String, link.Text.Trim());
            object funId = db.ExecuteScalar(cmd);
            // No row yields null and a NULL FunID yields DBNull. Both become an empty id, which
            // SetLink ignores.
            SetLink(funId == null || funId == DBNull.Value ? "" : funId.ToString());
        }

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every link handler here makes the same call, so a label's visible text alone decides
            // which screen opens; renaming a label changes its target.
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel24_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel25_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel26_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel27_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel28_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel29_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel30_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel31_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel32_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel33_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel34_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel35_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel36_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel37_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel39_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel41_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLinkByName(sender as LinkLabel);
        }
    }
}
