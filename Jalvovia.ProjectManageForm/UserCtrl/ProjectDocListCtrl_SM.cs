/*
 * A document registration grid control bound to the SM variant of ProjectDocListInstanceBiz, where
 * the header binds to the business object and the grid to its SubList. Rows can be added empty
 * with a placeholder name or copied from the selected grid rows. The unit activity is picked for
 * the whole business object, as in the sibling controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.ActivityForm;
using SelectActivityInfoDlg = Jalvovia.BizSelect.ActivityForm.SelectActivityInfoDlg;
using Jalvovia.ProjectManageBiz.Query;
using Jalvovia.ProjectManageBiz;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Dlg;

namespace Jalvovia.ProjectManageForm.UserCtrl
{
    /// <summary>
    /// 资料登记空间
    /// </summary>
    public class ProjectDocListCtrl_SM : ProjectDocListCtrl
    {
        #region 方法

        public override void InitForm()
        {
            this.InitForm(typeof(ProjectDocItem), gridView2);
        }

        #endregion



        protected override void Edit_UnitActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm dropDown = new FloatForm(sender as Control, new SelectActivityInfoDlg(((IPrj)this.BizObject).PrjId));
            if (dropDown.Execute())
            {
                ((IUnitActivity)this.BizObject).UnitActivityName = (dropDown.GridView as SelectActivityInfoDlg).Current.Name;
                ((IUnitActivity)this.BizObject).UnitActivityCode = (dropDown.GridView as SelectActivityInfoDlg).Current.Code;
                ((IUnitActivity)this.BizObject).UnitActivityId = (dropDown.GridView as SelectActivityInfoDlg).Current.Id;
            }

        }

        protected override void ManualAdd()
        {
            // Nothing is added when no business object is bound.
            if (this.BizObject != null)
            {
                ProjectDocItem newObject = new ProjectDocItem();
                newObject.Id = Guid.NewGuid().ToString();
                // The placeholder text stands in the name cell until the user types the real
                // document name.
                newObject.DocName = "请输入资料名称...";
                newObject.DoMarkAsChild();
                newObject.DoMarkAsNew();
                (this.BizObject as ProjectManageBiz.SM.ProjectDocListInstanceBiz).SubList.Add(newObject);
            }
        }
        protected override void CopyAdd()
        {
            if (this.BizObject != null)
            {
                // Each selected row is cloned, then given a fresh Guid Id and marked as a new
                // child, so a copy never shares its source's Id. With no selection, nothing is
                // added.
                int[] rows = this.gridView2.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int index = rows[i];
                    // GetRow returns the bound item for the row handle, and the cast throws if
                    // that item is not a ProjectDocItem.
                    ProjectDocItem itemSelect = (ProjectDocItem)this.gridView2.GetRow(index);
                    ProjectDocItem newItem = itemSelect.Clone();

                    newItem.Id = Guid.NewGuid().ToString();
                    newItem.DoMarkAsChild();
                    newItem.DoMarkAsNew();

                    (this.BizObject as ProjectManageBiz.SM.ProjectDocListInstanceBiz).SubList.Add(newItem);
                }
            }
        }
        /// <summary>
        /// With no business object, both binding sources get an empty string as their data source,
        /// which detaches them from any object. Otherwise the header source gets the object and the
        /// list source gets its SubList.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                this.ListbindingSource.DataSource = "";
                this.bindingSource1.DataSource = "";
            }
            else
                try
                {
                    this.bindingSource1.DataSource = this.BizObject;
                    // If the object is not the SM ProjectDocListInstanceBiz, the cast yields null
                    // and reading SubList throws. The empty catch swallows this, so bindingSource1
                    // stays set.
                    this.ListbindingSource.DataSource = (this.BizObject as ProjectManageBiz.SM.ProjectDocListInstanceBiz).SubList;
                }
                catch (Exception)
                {
                }
        }
    }
}
