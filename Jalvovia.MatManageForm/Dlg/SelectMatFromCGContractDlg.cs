/*
 * Two multi-select material dialogs, each filled once in its constructor. The first loads the
 * material lines of one purchase contract, looked up by contract id, and offers MatInfo items. The
 * second loads the contract material lines linked to a receiving unit project, looked up by
 * project id, and offers CGContractMatInfo items.
 */
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.MatManageForm.Dlg
{
	/// <summary>
	/// “选择材料信息”对话框。
	/// 
    /// 主要完成从采购合同确定的材料信息
	/// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class SelectMatFromCGContractDlg : Jalvovia.Dlg.MultiSelectDlg<CGContractMatInfoQueryList, MatInfo>
    {
        /// <summary>
        /// “选择材料信息”（根据采购合同进行材料选择）的构造函数。
        /// </summary>
        public SelectMatFromCGContractDlg(string contractId):base()
        {
            // The list is fetched once, when the dialog is built, so a dialog instance stays tied
            // to the contract id it was created with.
            base.List = CGContractMatInfoQueryList.GetByContractId(contractId);
        }
    }

    /// <summary>
    /// EXTIND - “选择材料信息”对话框。
    /// 
    /// 主要完成根据领用单位工程ID，查询领用单位工程关联的采购合同中的材料信息
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    public class SelectMatFromCGContractDlgEx : Jalvovia.Dlg.MultiSelectDlg<CGContractMatInfoQueryListEx, CGContractMatInfo>
    {
        /// <summary>
        /// “选择材料信息）的构造函数。
        /// </summary>
        public SelectMatFromCGContractDlgEx(string PrjId)
            : base()
        {
            // The list is keyed by the project id rather than a contract id, so it covers every
            // contract the query links to that project.
            base.List = CGContractMatInfoQueryListEx.GetByPrjId(PrjId);
        }
    }
}
