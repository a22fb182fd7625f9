/*
 * Supplies bill type ZR and its caption to BaseMatBillCode, so rent-in bills for a project without
 * a numbering rule start at ZR0001.
 */
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料入库单编号
    /// </summary>
    public class BillCodeMatRentInStorage : BaseMatBillCode<BillCodeMatRentInStorage>
    {
        protected override string BillType
        {
            get { return "ZR"; }
        }

        protected override string Caption
        {
            get { return "租赁材料入库单"; }
        }
    }
}
