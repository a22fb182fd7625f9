/*
 * A base for Windows Forms edit screens. Each public action (Save, Commit, Copy, Delete, Find,
 * Modify, New, Output, Paste, Print, AttachFiles) calls a protected virtual Do* hook that
 * subclasses override, and most of them then refresh through Rebind or SetActionState. Save and
 * Commit also raise before and after events around their hook. The Can* checks combine the
 * ReadOnly flag with permissions that are fetched once and cached for the current department, user
 * and function. SelectDept picks the current department from the context, asks with a tree dialog
 * when several are allowed, and closes the form when none is chosen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Dlg;

namespace Jalvovia.BaseForm
{
	/// <summary>
	/// 主表单基类
	/// </summary>
	public class BaseModifyFormEx : BaseForm
	{
        public BaseModifyFormEx()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        public event BeforeSaveBizDataEventHandler BeforeSaveBizData;
        [Browsable(true)]
        public event BeforeSaveBizDataEventHandler BeforeCommitBizData;
        [Browsable(true)]
        public event AfterSavedBizDataEventHandler AfterSavedBizData;
        [Browsable(true)]
        public event AfterCommitedBizDataEventHandler AfterCommitBizData;

        //只读标志
        private bool _ReadOnly = false;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// Returns true once Context.CurrDeptInfo holds the department to use, and false otherwise,
        /// closing the form in every false case except a null Context; a one-entry list is taken
        /// without asking.
        /// </summary>
        protected virtual bool SelectDept()
        {
            if (Context == null) return false;
            // A department that is already set is kept only when there is no list; when a list
            // exists, the list rules below replace it.
            if (Context.CurrDeptInfo != null && Context.CurrDeptInfos == null) return true;
            if (Context.CurrDeptInfos != null && Context.CurrDeptInfos.Count == 1)
            {
                Context.CurrDeptInfo = Context.CurrDeptInfos[0];
                return true;
            }
            if (Context.CurrDeptInfos != null && Context.CurrDeptInfos.Count > 1)
            {
                SelectDeptInfos dlist = Context.CurrDeptInfos;
                BaseDlg dlg = new TreeSelectDlg<SelectDeptInfos, DeptInfo>(dlist);
                ((TreeSelectDlg<SelectDeptInfos, DeptInfo>)dlg).treeList1.ExpandAll();
                FloatForm form = new FloatForm(dlg);
                if (form.Execute())
                {
                    ISelect<DeptInfo> select = form.GridView as TreeSelectDlg<SelectDeptInfos, DeptInfo>;
                    // Confirming the dialog with no node chosen is handled like a cancel: the form
                    // closes.
                    if (select.Current != null)
                    {
                        Context.CurrDeptInfo = select.Current;
                        return true;
                    }
                    else
                    {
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
            // Reached when no department is preset and the list is null or empty, or when a
            // department is preset but the list is empty.
            MessageBox.Show("没有授权业务范围");
            this.Close();
            return false;
        }

        #region 操作方法

        /// <summary>
        /// True when the form itself implements IExport. Otherwise it goes down the nested
        /// ActiveControl chain of ContainerControls to the innermost one, then walks up its Parent
        /// chain looking for an IExport; this is the same search DoOutput uses, so the answer
        /// matches what Output would export.
        /// </summary>
        public virtual bool CanOutput()
        {
            if (this is IExport) return true;
            ContainerControl ActiveCtrl;
            if (this.ActiveControl is ContainerControl)
                ActiveCtrl = this.ActiveControl as ContainerControl;
            else
                return false;

            while (true)
            {
                if (ActiveCtrl.ActiveControl is ContainerControl)
                    ActiveCtrl = ActiveCtrl.ActiveControl as ContainerControl;
                else
                    break;
            }

            // Walking up from the innermost container means the nearest enclosing exporter is
            // found first; reaching the top without one gives false.
            Control tmpCtrl = ActiveCtrl as Control;
            while (true)
            {
                if (tmpCtrl is IExport) return true;
                if (tmpCtrl.Parent != null)
                    tmpCtrl = tmpCtrl.Parent;
                else
                    return false;
            }

        }

        /// <summary>
        /// Both events fire whatever DoSave returns, so AfterSavedBizData is raised even on
        /// failure; only a successful save leads to Rebind.
        /// </summary>
        public virtual bool Save()
		{
            if (BeforeSaveBizData != null)
            {
                BeforeSaveBizData();
            }
			bool bRet = DoSave();
            if (AfterSavedBizData != null)
            {
                AfterSavedBizData();
            }
			if(bRet) Rebind();
			return bRet;
		}
        public virtual bool Commit()
        {
            if (BeforeCommitBizData != null)
            {
                BeforeCommitBizData();
            }
            bool bRet = DoCommit();
            if (AfterCommitBizData != null)
            {
                AfterCommitBizData();
            }
            if (bRet) Rebind();
            return bRet;
        }
		/// <summary>
		/// Unlike the other actions, Copy calls Rebind even when DoCopy fails.
		/// </summary>
		public virtual bool Copy()
		{
            bool bRet = DoCopy();
            Rebind();
			return bRet;
		}
		public virtual bool Delete()
		{
			bool bRet = DoDelete();
			if(bRet) Rebind();
			return bRet;
		}
		public virtual bool Find()
		{
            bool bRet = DoFind();
            if (bRet) Rebind();
			return bRet;
		}
		public virtual bool Modify()
		{
            bool bRet = DoModify();
            if (bRet) Rebind();
			return bRet;
		}
		/// <summary>
		/// New does not rebind or refresh action state, so an override must do that itself if
		/// needed.
		/// </summary>
		public virtual bool New()
		{
            return DoNew();
		}
		public virtual bool Output()
		{
            bool bRet = DoOutput();
			SetActionState();
			return bRet;
		}
        /// <summary>
        /// AttachFiles is not virtual; behaviour is changed through DoAttachFiles, whose default
        /// reports success without doing anything.
        /// </summary>
        public bool AttachFiles()
        {
            bool bRet = DoAttachFiles();
            SetActionState();
            return bRet;
        }
        protected virtual bool DoAttachFiles()
        {
            return true;
        }
		public virtual bool Paste()
		{
            bool bRet = DoPaste();
			SetActionState();
			return bRet;
		}
		public virtual bool Print()
		{
            return DoPrint();
		}
		/// <summary>
		/// The default hooks return false, so an action that is not overridden reports failure and
		/// skips Rebind.
		/// </summary>
		protected virtual bool DoCommit()
		{
			return false;
		}
		protected virtual bool DoCopy()
		{
            return false;
		}
		protected virtual bool DoDelete()
		{
            return false;
		}
		protected virtual bool DoFind()
		{
			return false;
		}
		protected virtual bool DoModify()
		{
            return false;
		}
		protected virtual bool DoNew()
		{
			return false;
		}
		/// <summary>
		/// Uses the same search as CanOutput, but calls Export on the IExport it finds and returns
		/// that result.
		/// </summary>
		protected virtual bool DoOutput()
		{
            if (this is IExport)
            {
                return (this as IExport).Export();
            }
            ContainerControl ActiveCtrl;
            if (this.ActiveControl is ContainerControl)
                ActiveCtrl = this.ActiveControl as ContainerControl;
            else
                return false;

            while (true)
            {
                if (ActiveCtrl.ActiveControl is ContainerControl)
                    ActiveCtrl = ActiveCtrl.ActiveControl as ContainerControl;
                else
                    break;
            }

            Control tmpCtrl = ActiveCtrl as Control;
            while (true)
            {
                if (tmpCtrl is IExport) return (tmpCtrl as IExport).Export();
                if (tmpCtrl.Parent != null)
                    tmpCtrl = tmpCtrl.Parent;
                else
                    return false;
            }
		}
		protected virtual bool DoPaste()
		{
			return false;
		}
		protected virtual bool DoPrint()
		{
			return false;
		}
		protected virtual bool DoSave()
		{
			return false;
		}
		#endregion

        /// <summary>
        /// Loaded on first use and then kept; it is keyed by the current department id, the user
        /// identity id and the current function id, so CurrDeptInfo must be set, for example by
        /// SelectDept, before any Can* check. A later department change does not reload it.
        /// </summary>
        protected Jalvovia.Platform.FunNodeLimited MyFunNodeLimited
        {
            get
            {
                if (_MyFunNodeLimited == null)
                    _MyFunNodeLimited = Platform.FunNodeLimited.Get(Context.CurrDeptInfo.Id, (Csla.ApplicationContext.User.Identity as Jalvovia.Platform.Security.CIdentity).Id, Context.CurrFunction.Id);
                return _MyFunNodeLimited;
            }
        }

        private Jalvovia.Platform.FunNodeLimited _MyFunNodeLimited = null;


        #region 功能限制

        /// <summary>
        /// Commit and Save permission both come down to CanModify unless overridden.
        /// </summary>
        protected virtual bool CanCommit()
        {
            return CanSave();
        }
        protected virtual bool CanDel()
        {
            // ReadOnly blocks delete, modify and new whatever permission is granted; CanPrint
            // ignores it.
            return !ReadOnly && MyFunNodeLimited.CanDelete;
        }
        protected virtual bool CanModify()
        {
            return !ReadOnly && MyFunNodeLimited.CanModify;
        }
        protected virtual bool CanNew()
        {
            return !ReadOnly && MyFunNodeLimited.CanNew;
        }
        protected virtual bool CanPrint()
        {
            return true;
        }
        protected virtual bool CanSave()
        {
            return CanModify();
        }

        #endregion
        /// <summary>
        /// Rebind, Output, Paste and AttachFiles all end here, so an override refreshes the state
        /// of the actions in one place.
        /// </summary>
        public virtual void SetActionState()
        {
        }
		public override void SetFormCaption(string Value)
		{
			this.Text = Value;
		}
		/// <summary>
		/// The base only refreshes action state; overrides that reload data should still call it.
		/// </summary>
		public virtual void Rebind()
		{
			SetActionState();
		}

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.FormCaption = "BaseModifyForm";
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "BaseModifyForm";
            this.Text = "BaseModifyForm";
            this.ResumeLayout(false);

        }

    }
}
