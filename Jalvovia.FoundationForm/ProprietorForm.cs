/*
 * Lists proprietors on the generic query grid with the title panel, condition panel and project
 * tree hidden. Once the form is shown, the ID column is hidden. New and modify both open
 * ProprietorInfoForm modally with this form's Context: modify passes the focused row's ID, new
 * passes null.
 */
using System;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.FoundationBiz;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;
//经营户管理的查询列表
namespace Jalvovia.FoundationForm
{
    public  class ProprietorForm : BaseQueryTreeListForm<ProprietorList>
    {
        public ProprietorForm()
        {
            this.bar4.Visible = true;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.panel_Title.Visible = false;
            this.panel_Condition.Visible = false;
            this.IfShowPrjTreeList = false;
            this.Shown += new EventHandler(ProprietorForm_Shown);
        }

        /// <summary>
        /// Runs alongside the base Shown handler and stops at the first column bound to ID.
        /// </summary>
        private void ProprietorForm_Shown(object sender, EventArgs e)
        {
            //能够前台根据实际需求设置列的可见性
            foreach (GridColumn item in this.gridView.Columns)
            {
                if (item.FieldName == "ID")
                {
                    item.Visible = false;
                    break;
                }
            }

        }

        public override bool InitForm()
        {
            return true;
           
        }

        protected override bool DoModify()
        {
            // Returns false when no row has focus, so no dialog opens.
            if (this.gridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return false;
            string tid = (string)this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "ID");
            ProprietorInfoForm frm = new ProprietorInfoForm(tid, this.Context);
            frm.ShowDialog(); 
            return true;
           
        }

        protected override bool DoNew()
        {
            // A null ID asks ProprietorInfoForm for a new proprietor.
            ProprietorInfoForm frm = new ProprietorInfoForm(null, this.Context);
            frm.ShowDialog(); 
            return true;
        }
    }
}
