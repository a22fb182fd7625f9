/*
 * Builds a resource roll-up for an activity and every activity beneath it in the same project's
 * WBS tree. The static GetByActivityId hands the Id to the data portal, whose fetch runs one
 * aggregate query and adds each result row as a GeneralResInfo child. Quantities come from two
 * line-item sources, amount items and CS items. Each source is multiplied into per-unit resource
 * details, and the results are summed per resource.
 */
using System;
using System.Text;
using Csla;
using Jalvovia.Core;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class ActivityResTotalQueryListBiz : CustomCodeList<ActivityResTotalQueryListBiz,GeneralResInfo>
    {
        /// <summary>
        /// Wraps the activity Id in a SingleCriteria so the data portal routes the call to the
        /// DataPortal_Fetch below.
        /// </summary>
        public static ActivityResTotalQueryListBiz GetByActivityId(string Id)
        {
            return DataPortal.Fetch<ActivityResTotalQueryListBiz>(
                new SingleCriteria<ActivityResTotalQueryListBiz, string>( Id));
        }
        #region 数据库操作

        protected void DataPortal_Fetch(SingleCriteria<ActivityResTotalQueryListBiz, string> Criteria)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            // The inner subquery selects activities in the same project whose AC_wbs begins with
            // the target's AC_wbs, so target 0102 matches 0102 and 010203 but not 0103. Each
            // detail's amount and price are scaled by the line quantity; for example, 10 units
            // times 2.5 per unit gives 25. UNION ALL keeps identical rows from both sources before
            // the GROUP BY sums them.
            string selectString = @" select  Id  , ResType,Code,Name,Units, Type,WorkType  ,  sum(amount) as amount ,sum(TotalPrice) as TotalPrice
from 
 (
 Select d.ResId as Id  , d.ResType,d.Code,d.Name,d.Units,d.MatType as Type,d.WorkType  ,  b.amount*d.amount as amount ,b.amount*d.TotalPrice as TotalPrice   
    from 
 ( select  a.Ac_ID as Id from Xm_ActivityClass a , (select ac_wbs,ac_prjid from Xm_ActivityClass where  Ac_id =@ActivityId) b where  a.Ac_Prjid=b.Ac_Prjid and left(a.AC_wbs,len(b.AC_wbs))=b.AC_wbs ) a   
  Left join CB_PaperProjectAmountList b on a.ID =b.Mid
left join 
   CB_BuildBudgetCostSubjectFeeList c on b.ProjectAmountitemId =c.MID
Left join CB_BuildBudgetFeeDetailList d on c.id=d.Mid
 union all
Select d.ResId as Id  , d.ResType,d.Code,d.Name,d.Units,d.MatType as Type,d.WorkType  ,  b.amount*d.amount as amount ,b.amount*d.TotalPrice as TotalPrice   
    from 
 ( select  a.Ac_ID as Id from Xm_ActivityClass a , (select ac_wbs,ac_prjid from Xm_ActivityClass where  Ac_id =@ActivityId) b where  a.Ac_Prjid=b.Ac_Prjid and left(a.AC_wbs,len(b.AC_wbs))=b.AC_wbs ) a   
  Left join CB_PaperProjectCSItemList b on a.ID =b.Mid
left join 
   CB_BuildBudgetCostSubjectFeeList c on b.ProjectAmountitemId =c.MID
Left join CB_BuildBudgetFeeDetailList d on c.id=d.Mid

 ) e 
    group by Id  , ResType,Code,Name,Units, Type,WorkType  
     order by ResType   ";

            SqlCommand command = new SqlCommand(selectString);
            command.Parameters.Add("@ActivityId", SqlDbType.VarChar).Value = Criteria.Value;

            using (Csla.Data.SafeDataReader dataReader = new Csla.Data.SafeDataReader(database.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    // Left joins with no matching detail produce rows whose resource columns are
                    // null, and skipping on a null Name drops those rows.
                    if(dataReader.IsDBNull("Name"))
                        continue;
                    GeneralResInfo item = new GeneralResInfo();
                    item.Id = dataReader.GetString("Id");
                    item.Code = dataReader.GetString("Code");
                    item.Name = dataReader.GetString("Name");
                    item.ResType = dataReader.GetString("ResType");
                    item.WorkType = dataReader.GetString("WorkType");
                    item.Units = dataReader.GetString("Units");
                    item.Type = dataReader.GetString("Type");
                    // Amount is rounded to 4 decimals and TotalPrice to 2, so 12.34567 becomes
                    // 12.3457 and 12.35 respectively. A null sum leaves the item's default value.
                    if (!dataReader.IsDBNull("Amount"))
                        item.Amount = System.Math.Round((double)dataReader.GetDecimal("Amount"),4);
                    if (!dataReader.IsDBNull("TotalPrice"))
                        item.TotalPrice = System.Math.Round((double)dataReader.GetDecimal("TotalPrice"), 2);
                    item.DoMarkAsChild();
                    this.Add(item);
                }
                dataReader.Close();
            }
        }
        #endregion
    }
}
