/*
 * Dialogs for choosing a ContractInfo. Each constructor builds a criteria object with the project
 * id, and in some overloads a ZL type, then fills the inherited _list through
 * CustomCodeList.GetListData before the dialog is shown.
 */
using System.Windows.Forms;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class SelectZLContractDlg : SimpleSelectDlg<ZLContractInfos, ContractInfo>
    {
        public SelectZLContractDlg( string PrjId)
        {
            ZLContractInfos data = new ZLContractInfos();
            data.PrjId = PrjId;
            _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(data);
        }

        /// <summary>
        /// Same as the one-argument form, but ZLType is set before the query; the other constructor
        /// leaves it at its default.
        /// </summary>
        public SelectZLContractDlg(string PrjId, int zlType)
        {
            ZLContractInfos data = new ZLContractInfos();
            data.PrjId = PrjId;
            data.ZLType = zlType;
            _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(data);
        }
    }

    /// <summary>
    /// Works like SelectZLContractDlg, but its criteria object is ZlContractInfosEx.
    /// </summary>
    public class SelectZLContractDlgEx : SimpleSelectDlg<ZlContractInfosEx, ContractInfo>
    {
        public SelectZLContractDlgEx(string PrjID)
        {
            ZlContractInfosEx data = new ZlContractInfosEx();
            data.PrjId = PrjID;
            _list = CustomCodeList<ZlContractInfosEx, ContractInfo>.GetListData(data);
        }

        /// <summary>
        /// Adds a ZLType filter to the query that the one-argument constructor runs.
        /// </summary>
        public SelectZLContractDlgEx(string PrjID, int zlType)
        {
            ZlContractInfosEx data = new ZlContractInfosEx();
            data.PrjId = PrjID;
            data.ZLType = zlType;
            _list = CustomCodeList<ZlContractInfosEx, ContractInfo>.GetListData(data);
        }
    }
}
