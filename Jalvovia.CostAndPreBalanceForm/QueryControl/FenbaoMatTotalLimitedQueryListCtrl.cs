/*
 * A query list control hidden from the designer toolbox. Its constructor turns off month selection
 * and then initialises the control with GeneralResInfo; no data object is bound here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.ImportTendOffer.Factory;
using Jalvovia.CostAndPreBalanceBiz.Query;
using DevExpress.XtraPivotGrid;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BizSelect;


namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class FenbaoMatTotalLimitedQueryListCtrl : BaseQueryListCtrlEx
    {

        public FenbaoMatTotalLimitedQueryListCtrl()
        {
            CanSelectMonth = false;
            InitForm(typeof(GeneralResInfo));


        }
    }
}
