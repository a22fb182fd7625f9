/*
 * Shows an editable tree of custom template items, with the base form's toolbar strip and
 * condition panel hidden. The tree editor is built only when the form is first shown. It takes its
 * new and modify permissions from the form, fills the main panel, and is then bound to a list
 * fetched through the generic tree-list loader.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    public partial class CustomTemplateForm : BaseModifyForm
    {
        /// <summary>
        /// Stays null until the Shown event runs, so nothing may use it earlier.
        /// </summary>
        private TreeEditCtl<FoundationBiz.CustomTemplateList, FoundationBiz.CustomTemplateItem> template;

        public CustomTemplateForm()
        {
            InitializeComponent();
            this.bar4.Visible = false;
            this.panel_Condition.Visible = false;
            this.Shown += new EventHandler(CustomTemplateForm_Shown);
        }

        #region 窗体打开事件

        private void CustomTemplateForm_Shown(object sender, EventArgs e)
        {
            this.template = new TreeEditCtl<FoundationBiz.CustomTemplateList, FoundationBiz.CustomTemplateItem>();
            // Permissions are read once at show time, so later changes on the form do not reach
            // the editor.
            this.template.CanNew = this.CanNew();
            this.template.CanModify = this.CanModify();
            this.template.Parent = this.panel_Main;
            this.template.Dock = DockStyle.Fill;

            FoundationBiz.CustomTemplateList list = EditTreeList<FoundationBiz.CustomTemplateList, FoundationBiz.CustomTemplateItem>.Get(string.Empty);
            // The list is bound only after the control is parented and docked.
            this.template.Bizobject = list;
        }
        #endregion
         
    }
}
