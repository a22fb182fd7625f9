/*
 * Supplies bill type YS and its caption to BaseMatBillCode, so acceptance bills for a project
 * without a numbering rule start at YS0001.
 */
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料验收单编号
    /// </summary>
    public class MatInStorageCheckBillCode : BaseMatBillCode<MatInStorageCheckBillCode>
    {
        protected override string BillType
        {
            get { return "YS"; }
        }

        protected override string Caption
        {
            get { return "材料验收单"; }
        }
    }
}
