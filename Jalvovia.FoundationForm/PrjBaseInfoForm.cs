/*
 * Lists project base records in a grid whose 项目名称 cell is a hyperlink that opens the project
 * detail dialog. The constructor hides add and delete but keeps refresh. The Shown handler builds
 * the link editor once the grid's columns exist, and a click on the link calls DoModify, which
 * opens PrjDetailInfoForm for the focused row.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using DevExpress.Data;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationForm.BaseForm;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 工程管理基础信息
    /// </summary>
    public class PrjBaseInfoForm:BaseQueryTreeListForm<PrjListBiz>
    {
        public PrjBaseInfoForm()
        {
            this.bar4.Visible = true;
            
            this.btAdd.Visibility = BarItemVisibility.Never;
            this.btDel.Visibility = BarItemVisibility.Never;
            this.btReflesh.Visibility = BarItemVisibility.Always;

            panel_Condition.Visible = false;
            this.Shown += new EventHandler(PrjBaseInfoForm_Shown);
        }

        void PrjBaseInfoForm_Shown(object sender, EventArgs e)
        {
            #region 设置Grid显示
            // The editor is built in Shown because the 项目名称 column it is attached to only exists
            // once data is bound.
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});

            if (gridView.Columns["项目名称"] != null)
            {
                this.gridView.Columns["项目名称"].Width = 100;
                // AllowEdit lets the hyperlink editor receive clicks while ReadOnly stops the name
                // text from changing; pinning the column to the left keeps the link visible when
                // scrolling sideways.
                this.gridView.Columns["项目名称"].OptionsColumn.AllowEdit = true;
                this.gridView.Columns["项目名称"].OptionsColumn.ReadOnly = true;
                this.gridView.Columns["项目名称"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                this.gridView.Columns["项目名称"].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                this.gridView.Columns["项目名称"].SummaryItem.SummaryType = SummaryItemType.Count;
                this.gridView.Columns["项目名称"].ColumnEdit = this.repositoryItemHyperLinkEdit;
            }
            // GroupCount 1 turns the first sorted column into a grouping column.
            gridView.GroupCount = 1;
            #endregion
        }

        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;

        #region overried edit

        protected override bool DoModify()
        {
            if (gridView.FocusedRowHandle == int.MinValue) return false;
            // The ID is read from the focused row's "ID" cell and passed to PrjDetailInfoForm; the
            // dialog is owned by this form so it stays in front of it.
            string id = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            //单位工程代码和单位工程名称可能得变更，这部分不再在这里进行控制。

            PrjDetailInfoForm dlg = new PrjDetailInfoForm(id, Context);
            if (dlg != null)
            {
                dlg.ShowDialog(this);
                dlg.Dispose();
            }
            return true;
        }
        #endregion
        #region 事件
        private void repositoryItemButtonEdit_Click(object sender, System.EventArgs e)
        {
            this.DoModify();
        }
        #endregion

    }
}
