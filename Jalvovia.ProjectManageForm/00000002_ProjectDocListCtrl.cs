/*
 * Shows a grid of project document query rows in which the FilesCount cell carries a button that
 * opens an editable attachment dialog for that row. After the base InitForm builds the columns,
 * the button editor is attached to the FilesCount column. A click loads the attachments by the
 * row's Id, shows the dialog modally and writes the dialog's FilesCount back onto the focused row.
 * The "AttachFileSaveAsFile" app setting chooses between the extended and the plain dialog and
 * attachment list. A subclass reuses all of this and hides the Specialty column.
 */
using System;


using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Configuration;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


using Jalvovia.Core ;
using Jalvovia.BaseForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
namespace Jalvovia.ProjectManageForm
{
    [ToolboxItem(false)]
    public class ProjectDocQueryListCtrl : CustomGridReportListCtrl
    {
        public ProjectDocQueryListCtrl()
        {
            // Editing is switched on for the whole view; without it the in-cell button of the
            // FilesCount column could not be pressed.
            this.gridView1.OptionsBehavior.Editable = true;
            this.ButtonEdit1.ButtonClick += new ButtonPressedEventHandler(ButtonEdit1_ButtonClick);
            // The first button shows a glyph instead of the default ellipsis.
            this.ButtonEdit1.Buttons[0].Kind = ButtonPredefines.Glyph;
        }



        public override void InitForm(Type T)
        {
            // The base call comes first because it builds the columns the loop below walks.
            base.InitForm(T);

          

            foreach (GridColumn column in this.gridView1.Columns)
            {
                if (column.FieldName == "FilesCount")
                {
                    // The cell gets ButtonEdit1, so clicks on it reach ButtonEdit1_ButtonClick.
                    column.ColumnEdit = this.ButtonEdit1;
                    column.OptionsColumn.AllowEdit = true;
                }




            }



        }

        private void ButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string fieldName = gridView1.FocusedColumn.FieldName;

            string saveAsFile = ConfigurationManager.AppSettings["AttachFileSaveAsFile"];

            // Only a value equal to "true", ignoring case, picks the extended dialog; a missing or
            // empty setting, or any other text, falls to the plain FilesForm branch.
            if (!String.IsNullOrEmpty(saveAsFile) && saveAsFile.Equals("true", StringComparison.CurrentCultureIgnoreCase))
            {
                FilesFormEx form = new FilesFormEx(AttachFilesListEx.Get(gridView1.GetFocusedRowCellValue("Id") as string));
                FilesFormEx.AdjustDropDownForm(form, null);
                form.Context = (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context;
                form.ReadOnly = false;
                FilesForm.AdjustDropDownForm(form, sender as Control);
                form.Context = (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context;

                // The dialog is modal, so the count is read only after it closes, and the grid row
                // then shows any attachments added or removed.
                form.ShowDialog(this);
                (gridView1.GetFocusedRow() as ProjectDocQueryItem).FilesCount = form.FilesCount;

                form.Dispose();
            }
            else
            {

                FilesForm form = new FilesForm(AttachFilesList.Get(gridView1.GetFocusedRowCellValue("Id") as string));
                FilesForm.AdjustDropDownForm(form, null);
                form.Context = (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context;
                form.ReadOnly = false;
                FilesForm.AdjustDropDownForm(form, sender as Control);
                form.Context = (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context;

                form.ShowDialog(this);
                (gridView1.GetFocusedRow() as ProjectDocQueryItem).FilesCount = form.FilesCount;
                form.Dispose();
            }
        }

    }
    [ToolboxItem(false)]
    public class ProjectDocQueryListCtrl_GX5J  :ProjectDocQueryListCtrl
    {
        public ProjectDocQueryListCtrl_GX5J()
        {

        }
        public override void InitForm(Type T)
        {
            base.InitForm(T);

         

            foreach (GridColumn column in this.gridView1.Columns)
            {

                // Same list as the base class, except that the Specialty column is hidden after
                // the base has set up the columns.
                if (column.FieldName == "Specialty")
                {
                    column.Visible = false;
                }
            }

        }
    }
}
