/*
 * Pages through the BINF_FenBao subcontractor table by passing the table name and the FB column
 * prefix to the base query, and turns each row read into an AllSubContractorBiz that loads itself
 * from the reader.
 */
using System;
using Csla.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 分包商分页查询
    /// </summary>
    [Serializable()]
    public class SubContractorPageQueryList : BaseFoundationPageQueryList<SubContractorPageQueryList, AllSubContractorBiz>
    {
        public SubContractorPageQueryList()
            : base("BINF_FenBao", "FB")
        {
        }

        protected override AllSubContractorBiz LoadItem(SafeDataReader reader)
        {
            AllSubContractorBiz item = new AllSubContractorBiz();
            item.Load(reader);
            return item;
        }
    }
}
