/*
 * Declares a query list form that adds nothing to CorpInstanceQueryListForm, so all of its
 * behaviour is inherited from that base.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid;
using DevExpress.Data;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Columns;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 巡查结果查询列表页面
    /// </summary>
    public class InstanceListForm1 : CorpInstanceQueryListForm
    {
        public InstanceListForm1()
        {
              
        }
    }
}
