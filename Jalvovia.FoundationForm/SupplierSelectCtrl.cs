/*
 * Lets the user pick a supplier from a paged grid. GetPageData builds a query from the pager's
 * page index and size and the search text, then rebinds the grid to the result. Double-clicking a
 * row closes the parent form with OK, and the caller reads the choice through Current.
 */
using System;
using Jalvovia.FoundationBiz;
using System.Windows.Forms;
using Csla;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;

namespace Jalvovia.FoundationForm
{ 
   public class SupplierSelectCtrl:SupplierCtrlEx
    {
        public override void GetPageData()
        {
            SupplierHeGePageQueryList query = new SupplierHeGePageQueryList();
            query.PageIndex = this.paginationCtrl1.PageIndex;
            query.PageSize = this.paginationCtrl1.PageSize;
            query.QueryStr = this.btnFind.Text;
            SupplierHeGePageQueryList list= SupplierHeGePageQueryList.Get(query);
            // The pager takes the query's total count so it can work out how many pages there are.
            this.paginationCtrl1.RecordCount = list.TotalCount;
            this.BizObject = list;
            this.Rebind();
            this.btnFind.Focus();
        }

        protected override void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm.Close();
        }

        public  SupplierAllInfoBiz Current
        {
            get
            {
                // Returns a clone of the first selected row, or null when no row is selected.
                if (this.gridView1.SelectedRowsCount > 0)
                {
                    SupplierAllInfoBiz item = (SupplierAllInfoBiz)this.gridView1.GetRow(this.gridView1.GetSelectedRows()[0]);
                    return (SupplierAllInfoBiz)((ICloneable)item).Clone();
                }
                return null;
            }
           
        }

      
    }
}
