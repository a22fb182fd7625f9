/*
 * Shows an editable query list for the current project through MatInCheckQueryCtrl, refreshed on
 * each PrjChanged event, and answers the IAuthorization checks. Delete, modify and new come from a
 * FunNodeLimited record looked up once and cached; save and commit reduce to the modify flag.
 * Output is allowed when the form, or an ancestor of its innermost focused container, implements
 * IExport; CanPrint returns false.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.MatManageForm.WELNOVEL;
using Jalvovia.Platform;
using Csla;
using Jalvovia.Platform.Security;

namespace Jalvovia.MatManageForm
{
    public class MatInStorageCheckQueryAndModifyListForm : BaseLeaderAnalysisForm, IAuthorization
    {
        private MatInCheckQueryCtrl Ctrl;
        /// <summary>
        /// Cached permission record; stays null until MyFunNodeLimited is first read.
        /// </summary>
        private FunNodeLimited _MyFunNodeLimited = null;

        public MatInStorageCheckQueryAndModifyListForm()
        {
            Ctrl = new MatInCheckQueryCtrl();
            var biz = new MatInCheckQueryAndModifyListBiz();
            PrjChanged += new EventHandler(OnPrjChanged);
            Ctrl.BizObject = biz;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.BizObject = biz;
            Ctrl.Rebind();
        }

        /// <summary>
        /// The business object must implement IPrj and IExecute; project fields are set before
        /// Execute so the query uses the new project.
        /// </summary>
        protected void OnPrjChanged(object sender, EventArgs e)
        {
            (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
            (Ctrl.BizObject as IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (Ctrl.BizObject as IPrj).PrjName = Context.CurrPrjInfo.Name;
            (Ctrl.BizObject as IExecute).Execute();
            Ctrl.Rebind();
        }

        protected FunNodeLimited MyFunNodeLimited
        {
            get
            {
                // The lookup runs once; later reads return the cached record even if the
                // department or function changes.
                if (_MyFunNodeLimited == null)
                {
                    try
                    {
                        var deptId = Context.CurrDeptInfo.Id;
                        _MyFunNodeLimited = FunNodeLimited.Get(deptId, ((CIdentity)ApplicationContext.User.Identity).Id, Context.CurrFunction.Id);
                    }
                    catch
                    {
                        // Any exception in the lookup, including a user identity that is not a
                        // CIdentity, leaves a default FunNodeLimited whose flags answer the
                        // delete, modify and new checks.
                        _MyFunNodeLimited = new FunNodeLimited();
                    }
                }
                return _MyFunNodeLimited;
            }
        }
        public virtual bool CanCommit()
        {
            return CanSave();
        }
        public virtual bool CanDel()
        {
            return MyFunNodeLimited.CanDelete;
        }
        public virtual bool CanModify()
        {
            return MyFunNodeLimited.CanModify;
        }
        public virtual bool CanNew()
        {
            return MyFunNodeLimited.CanNew;
        }
        /// <summary>
        /// Example: form → user control → grid container; the first loop follows ActiveControl down
        /// to the grid container, the second climbs Parent links from there, returning true at the
        /// first IExport and false past the top.
        /// </summary>
        public virtual bool CanOutput()
        {
            if (this is IExport) return true;
            System.Windows.Forms.ContainerControl label2;
            if (this.ActiveControl is System.Windows.Forms.ContainerControl) label2 = (System.Windows.Forms.ContainerControl)this.ActiveControl;
            else return false;
            while (true)
            {
                if (label2.ActiveControl is System.Windows.Forms.ContainerControl) label2 = (System.Windows.Forms.ContainerControl)label2.ActiveControl;
                else
                {
                    break;
                }
            }
            System.Windows.Forms.Control label3 = label2;
            while (true)
            {
                if (label3 is IExport) return true;
                if (label3.Parent != null) label3 = label3.Parent;
                else return false;
            }
        }

        public virtual bool CanPrint()
        {
            return false;
        }
        public virtual bool CanSave()
        {
            return CanModify();
        }
    }
}
