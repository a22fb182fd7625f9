/*
 * Lists the saved form instances of the current function and department in a grid and drives the
 * new, modify, view and delete actions on them. The rows come from an AllInstanceQueryListBiz
 * keyed by department and function id, and each action that can change data reloads them through
 * Reflesh. The PU_IsCommit flag decides both what may be edited or deleted and the colour a row is
 * drawn in. Editor forms are built by PubUtil from the form context and receive the row's
 * PU_KeyID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Csla;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core;
using Jalvovia.Platform;

namespace Jalvovia.BaseBizForm
{
    public partial class InstanceQueryListForm : BaseQueryListForm
    {
        public InstanceQueryListForm()
        {
            InitializeComponent();
        }         

        /// <summary>
        /// Created on first read, and again after null is assigned, so reads never return null.
        /// </summary>
        public Jalvovia.Core.AllInstanceQueryListBiz EditBizObject
        {
            get
            {
                if (_EditBizObject == null)
                    _EditBizObject = new AllInstanceQueryListBiz();

                return _EditBizObject;
            }
            set { _EditBizObject = value; }
        } 

        /// <summary>
        /// Rebinds the grid only when the query succeeds, keeping the old rows otherwise. Action
        /// states are updated either way.
        /// </summary>
        protected void Reflesh()
        {
            if (EditBizObject.Execute())
                EditbindingSource.DataSource = EditBizObject.MasterDataset;
            SetActionState();
        }

        /// <summary>
        /// Starts from committed, so an empty grid, an absent column or an unreadable value all
        /// block editing. A flag of 0 means draft and any other integer means committed. Editing
        /// also needs the base permission and exactly one selected row.
        /// </summary>
        public override bool CanModify()
        {
            bool iscommited = true;
            if (gridView1.RowCount > 0)
            {
                object isc = null;
                if (gridView1.Columns.Contains(gridView1.Columns["PU_IsCommit"]))
                {
                    try
                    {
                        isc = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["PU_IsCommit"]);
                    }
                    catch { }
                }
                if (isc!=null)
                {
                    iscommited = ((int)isc == 0) ? false : true;
                }                
            }
            return base.CanModify() && !iscommited && gridView1.SelectedRowsCount == 1;
        }
        /// <summary>
        /// Applies the same commit rule as CanModify for deleting, but reads the flag by field name
        /// without checking for the column.
        /// </summary>
        public override bool CanDel()
        {
            bool iscommited = true;
            if (gridView1.RowCount > 0)
            {            
                object isc = null;
                try
                {
                    isc = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PU_IsCommit");
                }
                catch (Exception) { }
                if (isc != null)
                {
                    iscommited = ((int)isc == 0) ? false : true;
                }
            }
            return base.CanDel() && !iscommited && gridView1.SelectedRowsCount == 1;
        }
        /// <summary>
        /// Export and print are always reported as unavailable for this list.
        /// </summary>
        public override bool CanOutput()
        {
            return false;
        }
        public override bool CanPrint()
        {
            return false;
        }
        /// <summary>
        /// Deletes through a new action form built from the context, keyed by the focused row's
        /// PU_KeyID, then reloads the list.
        /// </summary>
        protected override bool DoDelete()
        {
            if (CanDel())
            {
                if (gridView1.FocusedRowHandle == GridControl.InvalidRowHandle)
                    return false;

                IAction iAction = PubUtil.CreateReflectIActionForm(this.Context);

                string FormId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PU_KeyID");
                iAction.Delete(FormId);
                Reflesh();
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Find is switched off and always reports failure.
        /// </summary>
        protected override bool DoFind()
        {
            return false;
        }

        /// <summary>
        /// Opens the focused instance for editing when CanModify allows it and reloads afterwards.
        /// A committed instance is only shown. Returns true once a row is focused, even if the row
        /// has no key.
        /// </summary>
        protected override bool DoModify()
        {
            if (gridView1.FocusedRowHandle == GridControl.InvalidRowHandle)
                return false;

            string formId= (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PU_KeyID");
            if (!string.IsNullOrEmpty(formId))
            {
                IAction iAction = PubUtil.CreateReflectIActionForm(this.Context);

                if (iAction == null)
                    return false;

                ((Form)(iAction as BaseForm.BaseForm)).ShowInTaskbar = false;

                if (CanModify())
                {
                    iAction.Modify(formId, this);
                    Reflesh();
                }
                else
                    iAction.ShowInstance(formId, this);
                
            }            
            return true;
        }

        /// <summary>
        /// The new-instance form is shown modally, so the reload runs only after the user closes
        /// it.
        /// </summary>
        protected override bool DoNew()
        {
            if (CanNew())
            {
                IAction iAction = PubUtil.CreateReflectIActionForm(this.Context);
                iAction.New();
                (iAction as BaseForm.BaseForm).ShowInTaskbar = false;
                (iAction as BaseForm.BaseForm).ShowDialog();
                Reflesh();                
                
                return true;                
            }
            else
                return false;
        }

        /// <summary>
        /// The text colour follows PU_IsCommit (0, 1 or -1). The focused row returns early so the
        /// grid's own focus drawing applies.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            Rectangle r = e.Bounds;
            if (e.RowHandle == view.FocusedRowHandle)
                return;
            int isCommit = (int)view.GetRowCellValue(e.RowHandle, "PU_IsCommit");

             Brush brush;
            if (isCommit == 0)
            {
                brush = Brushes.Blue;//草稿显示为蓝色
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
            }
            else if (isCommit == 1)
            {
                brush = Brushes.Gray;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush); //已提交表单显示为灰色
            }
            else if (isCommit == -1)
            {
                brush = Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
            }
            e.Handled = true;
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Updates button states whenever focus moves, since CanModify and CanDel read the focused
        /// row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Reloads after the base Modify call so the list reflects any change made in the editor.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.Modify();
            Reflesh();
        }

        private void InstanceQueryListForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The department chosen by SelectDept and the current function become the query keys. The
        /// list is loaded whatever SelectDept returned, and that result is passed on.
        /// </summary>
        public override bool InitForm()
        {
            bool ret = SelectDept();
            EditBizObject.PrjId = this.Context.CurrDeptInfo.Id;
            EditBizObject.FunId = this.Context.CurrFunction.Id;
            if (EditBizObject.Execute())
                EditbindingSource.DataSource = EditBizObject.MasterDataset;

            SetActionState();
            return ret;
        }
    }
}
