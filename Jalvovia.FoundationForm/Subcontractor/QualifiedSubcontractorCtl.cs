/*
 * Shows the subcontractor list as a read-only grid and opens a read-only detail form for the
 * chosen row. Rebind points the binding source at the SubcontractorList master dataset and, on its
 * first call, runs InitForm. InitForm locks every column, hides ID and LinkID and turns the 名称
 * column into a hyperlink. Double-clicking a row and clicking that link both go through DoModify,
 * which reads the focused row's ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using System.Collections.Generic;
using Jalvovia.FoundationBiz;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalvovia.FoundationForm.Subcontractor
{
    public partial class QualifiedSubcontractorCtl : BaseLeaderAnalysisControl, IExecute
    {
        protected DevGridAppUtil gridAppUtil = new DevGridAppUtil();
        protected RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        /// <summary>
        /// Lets Rebind run InitForm only once; InitForm sets this flag itself, even when the grid
        /// is hidden and the column setup is skipped.
        /// </summary>
        private bool HaveInit = false;

        public QualifiedSubcontractorCtl()
        {
            this.InitializeComponent();

            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridAppUtil.gridView_CustomDrawColumnHeader);
            this.BizObject = new SubcontractorList();

            this.gridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);

            //添加按钮
            repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            repositoryItemHyperLinkEdit.AutoHeight = false;
            repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
            // Registering the editor with the grid lets InitForm assign it to a column later.
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit });
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            DoModify();
        }

        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            DoModify();
        }

        public override void Rebind()
        {
            // The data source is set before the base rebind and before InitForm, so the columns
            // that InitForm looks up already exist.
            this.bindingSource.DataSource = ((SubcontractorList)this.BizObject).MasterDataset;
            this.bindingSource.ResetBindings(true);
            base.Rebind();
            if (HaveInit == false)
                InitForm();
        }

        public override void InitForm()
        {
            HaveInit = true;
            // Forces the grid to build its columns from the bound data, so they can be looked up
            // by name.
            gridControl.ForceInitialize();
            if (gridControl.Visible)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
                    col.OptionsColumn.AllowEdit = false;

                DevExpress.XtraGrid.Columns.GridColumn[] cols = new DevExpress.XtraGrid.Columns.GridColumn[] { gridView.Columns["ID"], gridView.Columns["LinkID"] };
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
                    if (col != null) col.Visible = false;

                //设置修改按钮
                DevExpress.XtraGrid.Columns.GridColumn colName = gridView.Columns["名称"];
                if (colName != null)
                {
                    // This is the only column left editable, so that the in-place hyperlink editor
                    // can open and raise its Click.
                    colName.OptionsColumn.AllowEdit = true;
                    colName.ColumnEdit = this.repositoryItemHyperLinkEdit;
                }
            }
        }

        protected bool DoModify()
        {
            // int.MinValue is the grid's invalid row handle, so when no row is focused the method
            // returns false without opening anything.
            if (gridView.FocusedRowHandle == int.MinValue)
                return false;
            else
            {
                // The ID cell must hold a string; an empty or null ID still returns true but shows
                // no form.
                string id = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
                if (!string.IsNullOrEmpty(id))
                {
                    TemplateFormWithoutScript form = new SubcontractorDetailForm(id, Context);
                    form.ReadOnly = true;
                    form.ShowDialog();
                }
                return true;
            }
        }
    }
}
