/*
 * Supplies bill type FT and its caption to BaseMatBillCode, so subcontract return bills for a
 * project without a numbering rule start at FT0001.
 */
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 分包退料单编号
    /// </summary>
    public class MatOutStorageFenbaoBackBillCode : BaseMatBillCode<MatOutStorageFenbaoBackBillCode>
    {
        protected override string BillType
        {
            get { return "FT"; }
        }

        protected override string Caption
        {
            get { return "分包退料单"; }
        }
    }
}
