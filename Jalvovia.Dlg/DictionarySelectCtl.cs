/*
 * Binds the generic single-select dialog base to a DictCodeSelectList of CodeInfo items and calls
 * Execute on construction.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.BizSelect;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.Dlg
{
    [ToolboxItem(false)]
    public class DictionarySelectCtl : BaseSingleSelectDlg<DictCodeSelectList, CodeInfo>
    {
        /// <summary>
        /// Chains with true as the panel flag.
        /// </summary>
        public DictionarySelectCtl(DictCodeSelectList list)
            : this(list, true)
        {

        }

        public DictionarySelectCtl(DictCodeSelectList list, bool ifshowpanel)
            : base(list, ifshowpanel)
        {
            // Runs only after the base constructor has taken the list and panel flag.
            Execute();
        }
    }
}
