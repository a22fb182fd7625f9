// Used by Jalvovia.CostAndPreBalanceForm's TendOfferSummarizeInstanceForm; filled by the importers of Jalvovia.ImportExcel.TBBJZJ:
// the rows of a tender offer summary. Get gives the rows of a summary template (CB_TendOfferSummarizeTemplate),
// whose amounts the user then enters.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// The rows of a tender offer summary. Template rows come from Get, and the importers fill the
    /// list themselves.
    /// </summary>
    [Serializable()]
    public class TendOfferSummarizeInfoListBiz : BaseInfoListBiz<TendOfferSummarizeInfoListBiz, TendOfferSummarizeInfo>
    {
        /// <summary>
        /// 汇总模板的各行(金额为空)
        /// </summary>
        public static TendOfferSummarizeInfoListBiz Get(string templateId)
        {
            // Each template row becomes a new child with a fresh GUID, so fetching the same
            // template twice gives different ids. Money stays 0 until the user enters it.
            return DataPortal.Fetch<TendOfferSummarizeInfoListBiz>(new SingleCriteria<TendOfferSummarizeInfoListBiz, string>(templateId));
        }

        private void DataPortal_Fetch(SingleCriteria<TendOfferSummarizeInfoListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows come in Wbs order, and Wbs and Pwbs are copied as they are, so the template's
            // numbering reaches each item unchanged.
            SqlCommand cmd = new SqlCommand("SELECT Code, Name, Wbs, Pwbs FROM CB_TendOfferSummarizeTemplate WHERE TemplateId=@TemplateId ORDER BY Wbs");
            cmd.Parameters.Add("@TemplateId", SqlDbType.VarChar).Value = criteria.Value;
            // List-changed events are off while rows are added, so bound views are not notified
            // once per row. They are switched back on after the reader closes.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    TendOfferSummarizeInfo item = TendOfferSummarizeInfo.NewChild();
                    // The Id is a new GUID, not a template key, so these items carry no link back
                    // to their template row.
                    item.Id = Guid.NewGuid().ToString();
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.Wbs = dr.GetString("Wbs");
                    item.Pwbs = dr.GetString("Pwbs");
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
