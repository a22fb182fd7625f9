using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Month account of materials by class: one row a material class with its opening, in, out
    /// and closing figures; the class code links to the stock details of that class.
    /// </summary>
    [ToolboxItem(false)]
    public class MatMonthClassAccountQueryCtrl : CustomGridReportListCtrl
    {
        protected BandedGridView bandedGridView1;

        public MatMonthClassAccountQueryCtrl(object bizObject)
            : base(bizObject)
        {
            bandedGridView1 = new BandedGridView();
            bandedGridView1.GridControl = DbGrid;
            DbGrid.ViewCollection.Add(bandedGridView1);
            DbGrid.MainView = bandedGridView1;
        }
    }
}
