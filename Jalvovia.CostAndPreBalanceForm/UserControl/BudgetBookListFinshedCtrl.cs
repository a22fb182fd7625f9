/*
 * Read-only variant of the budget book detail control. The constructor hides the action buttons,
 * locks the tree, then applies the action state. The focused-node handler is overridden with an
 * empty body, so moving focus in the tree runs none of the base handling.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Nodes;

using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 预算书明细页
    /// </summary>
    [ToolboxItem(false)]
    public class BudgetBookListFinshedCtrl : BudgetBookListModifyCtrl
    {
        public BudgetBookListFinshedCtrl()
        {
            this.ActionButtonVisible = false;          //控制（新增，修改，删除，和保存）是否显示
            this.ReadOnly = true;                      //控制右边的tree列表能不能操作，而不是表格里面控制性。tree能操作表格数据就会发生变化（增加子项等）
            // Runs after both properties are assigned, so it is called with the buttons hidden and
            // the tree already read-only.
            this.SetActionState();
        }

        //取代默认的节点变化事件
        protected override void FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }
    }
}
