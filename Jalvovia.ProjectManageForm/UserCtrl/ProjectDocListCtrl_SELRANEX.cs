/*
 * A document registration grid control that lays out its grid for ProjectDocItem rows and lets the
 * user pick the unit activity for the whole business object. The activity picker is limited to the
 * business object's project, read through IPrj. The chosen activity's Name, Code and Id are copied
 * onto the business object through IUnitActivity.
 */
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
    /// 2J3资料登记空间
    /// </summary>
    public class ProjectDocListCtrl_SELRANEX : ProjectDocListCtrl
    {
        #region 方法

        public override void InitForm()
        {
            // Binds the gridView2 layout to the ProjectDocItem type.
            this.InitForm(typeof(ProjectDocItem), gridView2);
        }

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

        #endregion
    }
}
