/*
 * Pages through BINF_Supplier like SupplierPageQueryList, but limits rows to qualified suppliers
 * and loads each one into a SupplierAllInfoBiz.
 */
using System;
using Csla.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 合格供货商分页查询
    /// </summary>
    [Serializable()]
    public class SupplierHeGePageQueryList : BaseFoundationPageQueryList<SupplierHeGePageQueryList, SupplierAllInfoBiz>
    {
        public SupplierHeGePageQueryList()
            : base("BINF_Supplier", "SI")
        {
        }

        protected override string GetWhere(SupplierHeGePageQueryList biz)
        {
            // The text starts with ' and', so it can only follow a condition already present in
            // the WHERE clause.
            return " and SI_HeGe = 1";
        }

        protected override SupplierAllInfoBiz LoadItem(SafeDataReader reader)
        {
            SupplierAllInfoBiz item = new SupplierAllInfoBiz();
            item.Load(reader);
            return item;
        }
    }
}
