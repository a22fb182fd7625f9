/*
 * A grid editor for project document rows that opens dictionary pick lists, attachment dialogs and
 * an activity picker from cell buttons, and can append rows read from an Excel sheet. Button
 * clicks are routed by the focused column's field name, and each choice is written into the
 * focused ProjectDocItem. Choosing a document class builds a document-name dictionary list for
 * that class and stores it on the row, and the DocName picker later receives that list. Imported
 * rows are marked as new children and appended to the business object's SubList.
 */
using System;
using System.ComponentModel;
using System.Data;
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
using Jalvovia.Dlg.BaseInfoDlg;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.ProjectManageForm.UserCtrl
{
    /// <summary>
    /// 管线资料归档空间
    /// </summary>
    public class ProjectDocListCtrl_OBVANOR : ProjectDocListCtrl
    {
        #region 方法

        /// <summary>
        /// Uses ProjectDocItem_OBVANOR as the row type for the grid layout, while the handlers below
        /// still cast focused rows to ProjectDocItem.
        /// </summary>
        public override void InitForm()
        {
            this.InitForm(typeof(ProjectDocItem_OBVANOR), gridView2);
        }

        #endregion
        protected override void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused column's FieldName decides which picker opens; BoxNo and any unlisted
            // column do nothing.
            string FocusedColumnFilter = this.gridView2.FocusedColumn.FieldName;
            switch (FocusedColumnFilter)
            {
                case "Specialty":
                    // Each dictionary picker appears as a floating drop-down anchored to the
                    // clicked editor; when Execute returns false, the row is left unchanged.
                    FloatForm dropDown1 = new FloatForm(sender as Control, new DictSingleSelectDlg("C000001000000004578355"));
                    if (!dropDown1.Execute())
                        return;
                    (this.gridView2.GetFocusedRow() as ProjectDocItem).Specialty = ((CodeInfo)(dropDown1.GridView as DictSingleSelectDlg).Current).Name;
                    break;
                case "DocName":
                    // DictNameList is the per-row list stored by the DocClass case; it is passed
                    // to the picker together with the dictionary id.
                    DictCodeSelectList DocNameDictList = (this.gridView2.GetFocusedRow() as ProjectDocItem).DictNameList;
                    FloatForm dropDown2 = new FloatForm(sender as Control, new DictSingleSelectDlg("C000002000000001033208", DocNameDictList));
                    if (!dropDown2.Execute())
                        return;
                    (this.gridView2.GetFocusedRow() as ProjectDocItem).DocName = ((CodeInfo)(dropDown2.GridView as DictSingleSelectDlg).Current).Name;
                    (this.gridView2.GetFocusedRow() as ProjectDocItem).DocCode = ((CodeInfo)(dropDown2.GridView as DictSingleSelectDlg).Current).Code;
                    break;

                case "FilesCount":
                    // The AttachFileSaveAsFile app setting picks the dialog. The value "true", in
                    // any letter case, selects FilesFormEx with AttachFilesListEx; any other
                    // value, or a missing key, selects FilesForm with AttachFilesList.
                    string saveAsFile = System.Configuration.ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                    if (string.IsNullOrEmpty(saveAsFile) == false && saveAsFile.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Attachments are looked up by the focused row's Id cell value.
                        FilesFormEx dlg = new FilesFormEx(Jalvovia.Core.AttachFilesListEx.Get(this.gridView2.GetFocusedRowCellValue("Id") as string));
                        FilesFormEx.AdjustDropDownForm(dlg);
                        dlg.Context = this.Context;
                        // The dialog is read-only whenever the parent form's
                        // IAuthorization.CanModify returns false.
                        dlg.ReadOnly = !(this.ParentForm as IAuthorization).CanModify();

                        // The second AdjustDropDownForm call anchors the dialog to the clicked
                        // control, and the next line overwrites Context with the parent form's
                        // context.
                        FilesForm.AdjustDropDownForm(dlg, sender as Control);
                        dlg.Context = (this.ParentForm as BaseForm.BaseForm).Context;
                        // ShowDialog blocks until the dialog closes; its FilesCount is then copied
                        // to the row before the dialog is disposed.
                        dlg.ShowDialog(this);
                        (this.gridView2.GetFocusedRow() as ProjectDocItem).FilesCount = dlg.FilesCount;
                        dlg.Dispose();
                    }
                    else
                    {
                        // This branch runs the same sequence, using the plain attachment list and
                        // dialog.
                        FilesForm dlg = new FilesForm(Jalvovia.Core.AttachFilesList.Get(this.gridView2.GetFocusedRowCellValue("Id") as string));
                        FilesForm.AdjustDropDownForm(dlg);
                        dlg.Context = this.Context;
                        dlg.ReadOnly = !(this.ParentForm as IAuthorization).CanModify();

                        FilesForm.AdjustDropDownForm(dlg, sender as Control);
                        dlg.Context = (this.ParentForm as BaseForm.BaseForm).Context;
                        dlg.ShowDialog(this);
                        (this.gridView2.GetFocusedRow() as ProjectDocItem).FilesCount = dlg.FilesCount;
                        dlg.Dispose();
                    }
                    break;
                // Choosing a class stores its Name in DocClass. It then loads the document-name
                // dictionary filtered by the class Code as Flag and saves that list on the row for
                // the DocName picker.
                case "DocClass":
                        FloatForm dropDown = new FloatForm(sender as Control, new DictSingleSelectDlg("C000001000000004578357"));
                        if (dropDown.Execute())
                        {
                       
                        (this.gridView2.GetFocusedRow() as ProjectDocItem).DocClass = ((CodeInfo)(dropDown.GridView as DictSingleSelectDlg).Current).Name;
                        DictCodeSelectList dictCode = new DictCodeSelectList();
                        dictCode.Id = "C000002000000001033208";
                        dictCode.Flag = ((CodeInfo)(dropDown.GridView as DictSingleSelectDlg).Current).Code;
                        (this.gridView2.GetFocusedRow() as ProjectDocItem).DictNameList = DictCodeSelectList.GetListData(dictCode);
                        // Rebind refreshes the grid so the changed row values and the new name
                        // list take effect.
                        this.Rebind();
                    }
                    break;
                // BoxNo has a button, but clicking it does nothing.
                case "BoxNo":
                    break;
                default: break;

            }
        }

        protected override void Edit_UnitActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The activity picker lists activities of the business object's project. The chosen
            // Name, Code and Id go onto the business object through IUnitActivity, not onto the
            // focused row.
            FloatForm dropDown = new FloatForm(sender as Control, new SelectActivityInfoDlg(((IPrj)this.BizObject).PrjId));
            if (dropDown.Execute())
            {
                ((IUnitActivity)this.BizObject).UnitActivityName = (dropDown.GridView as SelectActivityInfoDlg).Current.Name;
                ((IUnitActivity)this.BizObject).UnitActivityCode = (dropDown.GridView as SelectActivityInfoDlg).Current.Code;
                ((IUnitActivity)this.BizObject).UnitActivityId = (dropDown.GridView as SelectActivityInfoDlg).Current.Id;
            }
        }
        /// <summary>
        /// Reads the first table of a user-chosen Excel file, turning each row into a new
        /// ProjectDocItem with a fresh Guid Id. Columns are read by position: 0 box number, 1 doc
        /// code, 2 class, 3 name, 4 content, 5 page count, 6 memo. A DBNull cell leaves that field
        /// unset.
        /// </summary>
        public override void ImportData()
        {
            try
            {

                // A null result, or a DataSet with no tables, imports nothing.
                DataSet ds = PubUtil.ImportExcelToDataSet();
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ProjectDocItem pdi = new ProjectDocItem();
                        pdi.Id = Guid.NewGuid().ToString();
                        if (dr[1] != DBNull.Value) pdi.DocCode = dr[1].ToString();//卷内目录顺序号
                        if (dr[0] != DBNull.Value) pdi.BoxNo = dr[0].ToString();//所在盒号
                        if (dr[2] != DBNull.Value) pdi.DocClass = dr[2].ToString();//资料类别
                        if (dr[3] != DBNull.Value) pdi.DocName = dr[3].ToString();//资料名称
                        if (dr[4] != DBNull.Value) pdi.DocContent = dr[4].ToString();//内容
                        // A non-numeric page count throws a FormatException. The catch reports it,
                        // and rows added before the bad one stay in SubList.
                        if (dr[5] != DBNull.Value) pdi.DocAmount = Int32.Parse(dr[5].ToString());//页数
                        if (dr[6] != DBNull.Value) pdi.Memo = dr[6].ToString();//备注
                        pdi.DoMarkAsChild();
                        pdi.DoMarkAsNew();
                        ((ProjectDocListInstanceBiz)this.BizObject).SubList.Add(pdi);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a sheet with fewer than seven columns, is shown in an
                // error box owned by the parent form.
                MessageBox.Show(this.ParentForm, "Excel 文件格式不正确: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
