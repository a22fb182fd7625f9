/*
 * Lists the cost-subject totals for a single activity, without its descendant activities.
 * GetByActivityId passes the Id through the data portal to DataPortal_Fetch. The fetch sums
 * TotalPrice per cost subject across the activity's amount items and adds one CostSubjecFeeInfo
 * child per subject, ordered by Code.
 */
using System;
using System.Text;
using Jalvovia.Core;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class CostSubjectTotalFeeListBiz : BaseInfoListBiz<CostSubjectTotalFeeListBiz, CostSubjecFeeInfo>
    {
        #region 数据库操作
        protected void DataPortal_Fetch(SingleCriteria<CostSubjectTotalFeeListBiz, string> Criteria)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            // Because both joins are left joins, an activity with no amount items or no fee rows
            // still yields one group whose cost-subject columns are all null. That group is not
            // filtered out, and SafeDataReader reads its nulls as default values.
            string selectString = @" Select c.CostSubjectId as Id , c.Code,c.Name ,c.Wbs,c.Pwbs ,sum(c.TotalPrice) as TotalPrice  from Xm_ActivityClass a  
                   Left join CB_PaperProjectAmountList b on a.AC_ID =b.Mid
left join CB_BuildBudgetCostSubjectFeeList c on b.Id =c.MID 
where a.AC_ID=@ActivityId group by c.CostSubjectId   , c.Code,c.Name ,c.Wbs,c.Pwbs 
   order by c.Code ";

            SqlCommand command = new SqlCommand(selectString);
            command.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = Criteria.Value;

            using (Csla.Data.SafeDataReader dataReader = new Csla.Data.SafeDataReader(database.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    CostSubjecFeeInfo item = new CostSubjecFeeInfo();
                    item.Id = dataReader.GetString("Id");
                    item.Code = dataReader.GetString("Code");
                    item.Name = dataReader.GetString("Name");
                    item.Wbs = dataReader.GetString("Wbs");
                    item.Pwbs = dataReader.GetString("Pwbs");
                    // A null sum, which occurs when no fee rows matched, leaves TotalPrice at its
                    // default.
                    if (!dataReader.IsDBNull("TotalPrice"))
                        item.TotalPrice = (double)dataReader.GetDouble("TotalPrice");
                    item.DoMarkAsChild();
                    this.Add(item);
                }
                dataReader.Close();
            }
        }
        #endregion


        /// <summary>
        /// Static entry point. The criteria type must match the fetch signature above for the data
        /// portal to find that method.
        /// </summary>
        public static CostSubjectTotalFeeListBiz GetByActivityId(string id)
        {
            return DataPortal.Fetch<CostSubjectTotalFeeListBiz>(
               new SingleCriteria<CostSubjectTotalFeeListBiz, string>(id));
        }

    }
}
