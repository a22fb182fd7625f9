// Used by SelectPaper2ProjectAmountDlg: the drawing quantities (CB_PaperProjectAmountList)
// of one project, each loaded through PaperProjectAmountItem's own fetch.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Read-only list of complete PaperProjectAmountItem objects for one project, in PaperCode then
    /// Wbs order.
    /// </summary>
    [Serializable]
    public class PaperProjectAmountQueryListBiz : ReadOnlyListBase<PaperProjectAmountQueryListBiz, PaperProjectAmountItem>
    {
        public static PaperProjectAmountQueryListBiz GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<PaperProjectAmountQueryListBiz>(new SingleCriteria<PaperProjectAmountQueryListBiz, string>(prjId));
        }

        protected PaperProjectAmountQueryListBiz()
        {
        }

        /// <summary>
        /// Reads only the Ids, then loads each item through its own data portal fetch while the
        /// reader is still open. This costs one extra query per row, and the list keeps the order
        /// of the Id query.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<PaperProjectAmountQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand("SELECT Id FROM CB_PaperProjectAmountList WHERE PRJID=@PrjId ORDER BY PaperCode, Wbs");
            command.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.Value;
            // Add is refused while IsReadOnly is set, so it is lifted for the loop and restored
            // afterwards.
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                    Add(DataPortal.Fetch<PaperProjectAmountItem>(new SingleCriteria<PaperProjectAmountItem, string>(dr.GetString("Id"))));
            }
            IsReadOnly = true;
        }
    }
}
