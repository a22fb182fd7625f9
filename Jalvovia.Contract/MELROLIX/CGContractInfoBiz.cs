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
            string str = string.Empty;


            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) str += "主合同编码,";
            }

            if (string.IsNullOrEmpty(this.Code)) str += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) str += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) str += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) str += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) str += "乙方名称,";
            if (this.BizDate.IsEmpty)         //签约日期
                str += "签约日期,";
            if (this.ContractMoney == null) str += "合同金额,";
            // This variant also requires an attachment; the rest of the checks are the same as in
            // the base class.
            if (this.HasAttach == 0) str += "合同附件";

            if (!string.IsNullOrEmpty(str))
            {
                str += " 为必填项。";
                throw new Exception(str);
            }
            return true;
        }
    }
}
