/*
 * Pages through BINF_Supplier by giving the base query the table name and the SI column prefix,
 * and loads each row read into a SupplierAllInfoBiz.
 */
using System;
using Csla.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 供货商分页查询
    /// </summary>
    [Serializable()]
    public class SupplierPageQueryList : BaseFoundationPageQueryList<SupplierPageQueryList, SupplierAllInfoBiz>
    {
        public SupplierPageQueryList()
            : base("BINF_Supplier", "SI")
        {
        }

        protected override SupplierAllInfoBiz LoadItem(SafeDataReader reader)
        {
            SupplierAllInfoBiz item = new SupplierAllInfoBiz();
            item.Load(reader);
            return item;
        }
    }
}
