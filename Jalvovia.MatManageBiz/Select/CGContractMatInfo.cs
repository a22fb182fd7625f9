/*
 * Extends the material line with the contract it belongs to. CGContractMatInfoQueryListEx fills
 * both added fields from the contract header.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购合同材料明细(带合同)
    /// </summary>
    [Serializable]
    public class CGContractMatInfo : StorageBillMatItem
    {
        /// <summary>
        /// Both fields default to "", and their setters store values with no change notice.
        /// </summary>
        private string _ContractId = "";
        private string _ContractCode = "";

        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        public string ContractCode
        {
            get { return _ContractCode; }
            set { _ContractCode = value; }
        }
    }
}
