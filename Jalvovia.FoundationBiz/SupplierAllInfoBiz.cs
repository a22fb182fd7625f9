/*
 * Supplier record bound to the company supplier table BINF_Supplier, which gives the base class
 * that table and SI_OrgID as its organization column.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 供货商(公司的供货商库)
    /// </summary>
    [Serializable()]
    public class SupplierAllInfoBiz : BaseSupplierInfoBiz<SupplierAllInfoBiz>
    {
        protected override string TableName
        {
            get { return "BINF_Supplier"; }
        }

        protected override string OrgColumn
        {
            get { return "SI_OrgID"; }
        }
    }
}
