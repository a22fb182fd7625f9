using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Platform;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 巡查结果查询列表页面
    /// </summary>
    public class InstanceListForm_FENVOTOR : CorpInstanceQueryListForm_FENVOTOR
    {
        /// <summary>
        /// Adds no behaviour of its own; everything comes from CorpInstanceQueryListForm_FENVOTOR.
        /// </summary>
        public InstanceListForm_FENVOTOR()
        {
              
        }
    }
}
