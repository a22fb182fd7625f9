/*
 * A flow form for ConcreteInStorageBuyBillBiz whose only content is one ConcreteBuyInStorageCtrl,
 * created in the constructor on the form's BizObject and registered with AddWinPart.
 */
namespace Jalvovia.MatManageForm
{
    #region using

    using System.Windows.Forms;
    using Csla;

    using Jalvovia.Platform;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MatManageBiz;
    #endregion

    /// <summary>
    /// 混凝土采购入账
    /// </summary>
    public class ConcreteInBuyBillForm : CustomFlowForm<ConcreteInStorageBuyBillBiz>
    {
        ConcreteBuyInStorageCtrl part;
        public ConcreteInBuyBillForm()
        {
            part = new ConcreteBuyInStorageCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
