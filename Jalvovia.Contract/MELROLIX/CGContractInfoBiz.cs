/*
 * Gives a purchase contract variant that keeps all loading, saving and deleting from
 * CustomCGContractInfoBiz and only replaces DoValidate, adding a required attachment to the base
 * checks.
 */
using System;


namespace Jalvovia.Contract.MELROLIX
{
    [Serializable()]
    public class CGContractInfoBiz : CustomCGContractInfoBiz<CGContractInfoBiz>
    {
        /// <summary>
        /// 进行数据的校验处理
        /// </summary>
        public override bool DoValidate()
        {
            string missingFields = string.Empty;


            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) missingFields += "主合同编码,";
            }

            if (string.IsNullOrEmpty(this.Code)) missingFields += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) missingFields += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) missingFields += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) missingFields += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) missingFields += "乙方名称,";
            if (this.BizDate.IsEmpty)         //签约日期
                missingFields += "签约日期,";
            if (this.ContractMoney == null) missingFields += "合同金额,";
            // This variant also requires an attachment; the rest of the checks are the same as in
            // the base class.
            if (this.HasAttach == 0) missingFields += "合同附件";

            // Example: with only the attachment missing the message is "合同附件 为必填项。"; with Code
            // also missing it is "合同编码,合同附件 为必填项。", since the attachment entry is added last and
            // has no comma.
            if (!string.IsNullOrEmpty(missingFields))
            {
                missingFields += " 为必填项。";
                throw new Exception(missingFields);
            }
            return true;
        }
    }
}
