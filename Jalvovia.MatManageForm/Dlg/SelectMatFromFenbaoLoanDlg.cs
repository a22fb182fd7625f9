/*
 * Multi-select dialog offering FenbaoLoanMatItem rows that match a contract, a storage and an
 * activity id together.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz;
    using System.ComponentModel;

    [ToolboxItem(false)]
    public class SelectMatFromFenbaoLoanDlg : MultiSelectDlg<FenbaoBackMatSelectList, FenbaoLoanMatItem>
    {
        public SelectMatFromFenbaoLoanDlg(string ContractId, string StorageId, string ActivityId)
        {
            // Arguments follow the method name's order: contract, storage, activity.
            base.List = FenbaoBackMatSelectList.GetByContractIdAndStorageIdAndActivityId(ContractId,StorageId,ActivityId);        }
    }
}
