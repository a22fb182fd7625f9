/*
 * Differs from ComQueryControl solely in the class name written to FormClassName when constructed;
 * all remaining behaviour comes from the base type.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.MatManageBiz;
using Jalvovia.FoundationBiz;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 供应商管理
    /// </summary>
    public class ComSupplier : ComQueryControl
    {
        public ComSupplier()
        {
            FormClassName = "THeGeSupplierQueryListForm";
        }
    }
}
