/*
 * Opens the contract list form of type K beside this control, using the host form's context.
 */
using Jalvovia.BaseForm;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 施工合同经营分析表：双击某类合同打开该类合同台账
    /// </summary>
    public partial class TotalContractListCtl
    {
        private void ShowContractList<K, C>()
            where K : ConQueryListForm<C>, new()
            where C : CustomMonthQueryBiz<C>
        {
            // If the parent is not a BaseModifyForm, a null context is passed to the new window.
            BaseModifyForm parent = this.ParentForm as BaseModifyForm;
            K form = new K();
            ContractListWindow.Show(form, parent == null ? null : parent.Context, this);
        }
    }
}
