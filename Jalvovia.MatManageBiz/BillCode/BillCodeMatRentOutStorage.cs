/*
 * Supplies bill type ZC and its caption to BaseMatBillCode, so rent-out bills for a project
 * without a numbering rule start at ZC0001.
 */
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料出库单编号
    /// </summary>
    public class BillCodeMatRentOutStorage : BaseMatBillCode<BillCodeMatRentOutStorage>
    {
        protected override string BillType
        {
            get { return "ZC"; }
        }

        protected override string Caption
        {
            get { return "租赁材料出库单"; }
        }
    }
}
