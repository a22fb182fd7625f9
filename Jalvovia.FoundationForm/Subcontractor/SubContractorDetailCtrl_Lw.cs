/*
 * Subcontractor detail control whose subcontract type editor is read-only, so the user cannot
 * change the type.
 */
using System;

namespace Jalvovia.FoundationForm.Subcontractor
{
    /// <summary>
    /// 劳务分包商的详细信息：分包类型固定为劳务分包
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubContractorDetailCtrl_Lw : SubContractorDetailCtrl
    {
        public SubContractorDetailCtrl_Lw()
        {
            this.Edit_FenBaoType.Properties.ReadOnly = true;
        }
    }
}
