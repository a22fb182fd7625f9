/*
 * Holds two query conditions, a contract id and a nullable contract class, on a query object;
 * CustomQueryListBiz.Execute passes the object itself to the data portal, so a derived fetch reads
 * these values from it.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同附件(补充协议、索赔、交底、变更、评审、支付、签证)查询列表基类
    /// 有 ConID 时查该合同的附件，否则按项目(PrjId)和合同类别(ContractClass)查询
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ConAttachListBiz<T> : CustomQueryListBiz<T>
        where T : ConAttachListBiz<T>
    {
        private string _ConID;
        /// <summary>
        /// Nullable, so a query can leave the contract class unset; any set value is stored as a
        /// plain int.
        /// </summary>
        private int? _ContractClass;

        /// <summary>
        /// 合同标识
        /// </summary>
        public string ConID
        {
            get { return _ConID; }
            set { _ConID = value; }
        }

        /// <summary>
        /// 合同类别(MContractClass 的值)
        /// </summary>
        public int? ContractClass
        {
            get { return _ContractClass; }
            set { _ContractClass = value; }
        }
    }
}
