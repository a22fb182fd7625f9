/*
 * Defines the change-registration form for other contracts: a ContractModifyForm preset with
 * QT_CONTRACT and its own caption.
 */
namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 其他合同变更补正
    /// </summary>
    public class QTContractModifyForm : ContractModifyForm
    {
        public QTContractModifyForm()
            : this(string.Empty, null)
        {
        }

        public QTContractModifyForm(string _ID, Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Assigned only after the base constructor has run.
            contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同变更登记");
        }
    }
}
