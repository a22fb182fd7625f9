/*
 * Loads project quantity items starting from the master table rather than the paper rows, so items
 * with no paper entries are still returned. GetByFilter and GetByCode pass different criteria
 * types, and CSLA's data portal selects the matching DataPortal_Fetch overload. Both fetches left
 * join a per-item aggregate of paper rows to supply a price, read each result row into a
 * PrjProjectAmountItem and mark it as an existing child of this list. Unlike PrjProjectAmounList,
 * the text filter is applied to the master columns and there is no 300-group cap.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Csla;
using Csla.Data;

using Jalvovia.Core;
using Jalvovia.Core.Criteria;

namespace Jalvovia.CostAndPreBalanceBiz.BaseInfo
{
    /// <summary>
    ///此list用于   
    /// 工程项目金额列表,这个用于单项目工程实际量   ，  CB_ProjectAmountList，金额所有的   
    /// </summary>
    [Serializable]
    public class PrjProjectAmounListEx : BaseSubListBiz<PrjProjectAmounListEx, PrjProjectAmountItem>
    {


        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="Criteria">查询条件</param>
        protected virtual void DataPortal_Fetch(CriteriaId Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // This version starts from the master list and left joins the aggregate, so every
            // matching item is returned even without paper rows. Amount is the master row's own
            // quantity. Items without a nonzero paper price get NULL Price2.
            string commandText =
                @"  SELECT b.[ID]
       ,b.[PRJID]
       ,b.[PRJName]
       ,b.[InstanceId] 
       ,b.[Code]
       ,b.[Name]
       ,b.[Units]
       ,b.[Amount]
       ,a.[Price2]
       ,b.[Price]
       ,b.[Price1]
       ,b.[ProjectDescript]
       ,b.WorkContent
       ,b.[Wbs]
       ,b.[Pwbs]
       ,b.[Memo]
       
       FROM  
            [CB_ProjectAmountList] b 

           left join      
            ( select [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2 from [CB_PaperProjectAmountList]
            

         group by [ProjectAmountItemId]
         having  Max(Price2)<>null or Max(Price2)<>0
            ) a
             on  b.Id=a.Id
         
    where   b.Code like '%'+ @Filter+'%' or b.Name like '%'+ @Filter+'%' or b.ProjectDescript like '%'+ 
     @Filter+'%' or b.PrjName like '%'+ @Filter+'%'
     ";

            SqlCommand cmd = new SqlCommand(commandText);
            // The same value is bound once and used in all four LIKE tests. Because it is wrapped
            // in '%' on both sides, 'pump' matches any master row whose code, name, description or
            // project name contains it.
            cmd.Parameters.Add("@Filter", SqlDbType.VarChar).Value = Criteria.Id;


            // SafeDataReader maps nulls to defaults. This matters here because the left join
            // yields a null Price2 for an item with no aggregate row, and that null is read as 0
            // below.
            using (var childData = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Per-row list-changed notifications are suppressed during the load.
                this.RaiseListChangedEvents = false;
                while (childData.Read())
                {
                    PrjProjectAmountItem prjProjectAmountItem = new PrjProjectAmountItem();
                    prjProjectAmountItem.Id = childData.GetString("ID");
 
                    prjProjectAmountItem.InstanceId = childData.GetString("InstanceId");
                    prjProjectAmountItem.PrjId = childData.GetString("PrjId");
                    prjProjectAmountItem.PrjName = childData.GetString("PrjName");
                    prjProjectAmountItem.Code=childData.GetString("Code");
                    prjProjectAmountItem.Name=childData.GetString("Name");
                    // The subquery computes a summed Amount column, but the SELECT does not use
                    // it, so paper quantities never reach the item.
                    prjProjectAmountItem.Amount= (double)childData.GetDecimal("Amount");
                    // Price receives the aggregated paper price, or 0 when there is none. Price1
                    // and Price2 take the master Price and Price1 columns respectively.
                    prjProjectAmountItem.Price = (double)childData.GetDecimal("Price2");
                    prjProjectAmountItem.Price1= (double)childData.GetDecimal("Price");
                    prjProjectAmountItem.Price2= (double)childData.GetDecimal("Price1");
                    
                    prjProjectAmountItem.Units = childData.GetString("Units");
                    prjProjectAmountItem.ProjectDescript = childData.GetString("ProjectDescript");
                    prjProjectAmountItem.WorkContent = childData.GetString("WorkContent");
                    prjProjectAmountItem.Memo = childData.GetString("Memo");

                    prjProjectAmountItem.DoMarkAsChild();   //子项目
                    // Marked old, so a later save treats each item as an existing row to update or
                    // delete rather than insert.
                    prjProjectAmountItem.DoMarkAsOld();  //这里插入的行是旧行
                    this.Add(prjProjectAmountItem);
                }

                // Notifications are restored only after every row is in the list, so listeners see
                // the finished list.
                this.RaiseListChangedEvents = true;
                childData.Close();
            }

        }

        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="Criteria">查询条件</param>
        protected virtual void DataPortal_Fetch(SingleCriteria<PrjProjectAmounListEx, string> Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Uses the same join as the filter query, but rows are chosen only by Code starting
            // with the value. The unqualified Code resolves to the master table because the
            // subquery exposes only Id, Amount and Price2.
            string commandText =
                @"  SELECT b.[ID]
       ,b.[PRJID]
       ,b.[PRJName]
       ,b.[InstanceId] 
       ,b.[Code]
       ,b.[Name]
       ,b.[Units]
       ,B.[Amount]
       ,a.[Price2]
       ,b.[Price]
       ,b.[Price1]
       ,b.[ProjectDescript]
       ,b.WorkContent
       ,b.[Wbs]
       ,b.[Pwbs]
       ,b.[Memo]
       
       FROM  
            [CB_ProjectAmountList] b left join 
       ( select [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2 from [CB_PaperProjectAmountList]
               group by [ProjectAmountItemId]
         having  Max(Price2)<>null or Max(Price2)<>0
            ) a
           ON a.Id=b.Id
    where   Code like  @Filter+'%' ";

            SqlCommand cmd = new SqlCommand(commandText);
            // A code of 'A1' becomes the pattern 'A1%', so both 'A10' and 'A1-2' match.
            cmd.Parameters.Add("@Filter", SqlDbType.VarChar).Value = Criteria.Value;


            using (var childData = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                this.RaiseListChangedEvents = false;
                while (childData.Read())
                {
                    PrjProjectAmountItem prjProjectAmountItem = new PrjProjectAmountItem();
                    prjProjectAmountItem.Id = childData.GetString("ID");
 
                    prjProjectAmountItem.InstanceId = childData.GetString("InstanceId");
                    prjProjectAmountItem.PrjId = childData.GetString("PrjId");
                    prjProjectAmountItem.PrjName = childData.GetString("PrjName");
                    prjProjectAmountItem.Code=childData.GetString("Code");
                    prjProjectAmountItem.Name=childData.GetString("Name");
                    prjProjectAmountItem.Amount= (double)childData.GetDecimal("Amount");
                    prjProjectAmountItem.Price = (double)childData.GetDecimal("Price2");
                    prjProjectAmountItem.Price1= (double)childData.GetDecimal("Price");
                    prjProjectAmountItem.Price2= (double)childData.GetDecimal("Price1");
                    
                    prjProjectAmountItem.Units = childData.GetString("Units");
                    prjProjectAmountItem.ProjectDescript = childData.GetString("ProjectDescript");
                    prjProjectAmountItem.WorkContent = childData.GetString("WorkContent");
                    prjProjectAmountItem.Memo = childData.GetString("Memo");

                    prjProjectAmountItem.DoMarkAsChild();   //子项目
                    prjProjectAmountItem.DoMarkAsOld();  //这里插入的行是旧行
                    this.Add(prjProjectAmountItem);
                }

                this.RaiseListChangedEvents = true;
                childData.Close();
            }

        }


        /// <summary>
        /// 根据Code 条件获取
        /// </summary>
        /// <param name="code">查询条件</param>
        /// <returns></returns>
        public static PrjProjectAmounListEx GetByCode(string code)
        {
            // Returns master items whose Code starts with the given code, with paper prices
            // attached where present.
            return DataPortal.Fetch<PrjProjectAmounListEx>(
                new SingleCriteria<PrjProjectAmounListEx, string>(code));
        }

        /// <summary>
        /// 根据Filter 条件获取
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns></returns>
        public static PrjProjectAmounListEx GetByFilter(string filter)
        {
            // Returns master items in which the filter appears anywhere in the code, name,
            // description or project name.
            return DataPortal.Fetch<PrjProjectAmounListEx>(
                new CriteriaId(filter));
        }
    }
}
