/*
 * Loads read-only snapshots of project quantity items, either by a free-text filter or by a code
 * prefix, through CSLA's data portal. GetByFilter and GetByCode wrap the argument in different
 * criteria types, and the data portal picks the DataPortal_Fetch overload that matches that type.
 * Each fetch sums the paper quantity rows per item, keeps at most 300 of those groups, joins them
 * back to the master item table and copies each result row into a PrjProjectAmountItem marked as
 * an existing child. The two fetches differ only in the WHERE clause on the paper rows and in
 * which criteria property supplies the filter value.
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
    /// 工程项目金额列表
    /// </summary>
    [Serializable]
    public class PrjProjectAmounList : BaseSubListBiz<PrjProjectAmounList, PrjProjectAmountItem>
    {


        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="Criteria">查询条件</param>
        protected virtual void DataPortal_Fetch(CriteriaId Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The inner query groups paper rows by ProjectAmountItemId, so Amount is the total
            // paper quantity per item and Price2 is its largest paper price. TOP 300 without ORDER
            // BY caps the number of groups but does not fix which ones are kept. The filter is
            // tested against the paper rows' Code, Name, ProjectDescript and PrjName, and the
            // inner join then drops any group whose id has no master row.
            string commandText =
                @"  SELECT b.[ID]
       ,b.[PRJID]
       ,b.[PRJName]
       ,b.[InstanceId] 
       ,b.[Code]
       ,b.[Name]
       ,b.[Units]
       ,a.[Amount]
       ,a.[Price2]
       ,b.[Price]
       ,b.[Price1]
       ,b.[ProjectDescript]
       ,b.WorkContent
       ,b.[Wbs]
       ,b.[Pwbs]
       ,b.[Memo]
       
       FROM  
            ( select top 300 [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2 from [CB_PaperProjectAmountList]
                 where   Code like '%'+ @Filter+'%' or Name like '%'+ @Filter+'%' or ProjectDescript like '%'+ 
                 @Filter+'%' or PrjName like '%'+ @Filter+'%'
                 group by [ProjectAmountItemId]
         having  Max(Price2)<>null or Max(Price2)<>0
            ) a,          
         [CB_ProjectAmountList] b    
     where a.Id=b.Id ";

            SqlCommand cmd = new SqlCommand(commandText);
            // The filter is bound as a parameter and wrapped in '%' inside the SQL, so a value of
            // 'A1' becomes the pattern '%A1%'. Any % or _ in the value still acts as a wildcard.
            cmd.Parameters.Add("@Filter", SqlDbType.VarChar).Value = Criteria.Id;


            // SafeDataReader returns defaults for database nulls: an empty string for text and 0
            // for numbers. The using block disposes the reader even if a row fails to map.
            using (var childData = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // List-changed events are switched off while rows are added, so bound controls are
                // not notified once per row.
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
                    // Decimal columns are converted to double, so values beyond double precision
                    // lose their last digits.
                    prjProjectAmountItem.Amount= (double)childData.GetDecimal("Amount");
                    // The aggregated paper price goes into Price, the master Price column into
                    // Price1, and the master Price1 column into Price2. Any code that reads these
                    // properties depends on this mapping.
                    prjProjectAmountItem.Price = (double)childData.GetDecimal("Price2");
                    prjProjectAmountItem.Price1= (double)childData.GetDecimal("Price");
                    prjProjectAmountItem.Price2= (double)childData.GetDecimal("Price1");
                    
                    prjProjectAmountItem.Units = childData.GetString("Units");
                    prjProjectAmountItem.ProjectDescript = childData.GetString("ProjectDescript");
                    prjProjectAmountItem.WorkContent = childData.GetString("WorkContent");
                    prjProjectAmountItem.Memo = childData.GetString("Memo");

                    // Marking each item as a child and as old tells CSLA that it belongs to this
                    // list and already exists in the database, so a save treats it as an existing
                    // row rather than inserting it.
                    prjProjectAmountItem.DoMarkAsChild();   //子项目
                    prjProjectAmountItem.DoMarkAsOld();  //这里插入的行是旧行
                    this.Add(prjProjectAmountItem);
                }

                // Notifications resume only after the whole result set is loaded.
                this.RaiseListChangedEvents = true;
                childData.Close();
            }

        }

        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="Criteria">查询条件</param>
        protected virtual void DataPortal_Fetch(SingleCriteria<PrjProjectAmounList, string> Criteria)
        {
            //创建数据库链接
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Same shape as the filter query, but a paper row qualifies only when its Code starts
            // with the value. For example, 'A1' matches 'A1-03' but not 'B-A1'.
            string commandText =
                @"  SELECT b.[ID]
       ,b.[PRJID]
       ,b.[PRJName]
       ,b.[InstanceId] 
       ,b.[Code]
       ,b.[Name]
       ,b.[Units]
       ,a.[Amount]
       ,a.[Price2]
       ,b.[Price]
       ,b.[Price1]
       ,b.[ProjectDescript]
       ,b.WorkContent
       ,b.[Wbs]
       ,b.[Pwbs]
       ,b.[Memo]
       
       FROM  
            ( select top 300 [ProjectAmountItemId]As Id ,sum(amount) as Amount ,Max(Price2) as Price2 from [CB_PaperProjectAmountList]
                 where   Code like  @Filter+'%' 
                 group by [ProjectAmountItemId]
         having  Max(Price2)<>null or Max(Price2)<>0
            ) a,          
         [CB_ProjectAmountList] b    
     where a.Id=b.Id ";

            SqlCommand cmd = new SqlCommand(commandText);
            // SingleCriteria carries the code in Value, while CriteriaId in the other fetch
            // carries the filter in Id.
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
        public static PrjProjectAmounList GetByCode(string code)
        {
            // The data portal routes this SingleCriteria to the code-prefix fetch overload and
            // returns the filled list.
            return DataPortal.Fetch<PrjProjectAmounList>(
                new SingleCriteria<PrjProjectAmounList, string>(code));
        }

        /// <summary>
        /// 根据Filter 条件获取
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns></returns>
        public static PrjProjectAmounList GetByFilter(string filter)
        {
            // CriteriaId routes to the fetch that matches the filter anywhere in four text columns
            // of the paper rows.
            return DataPortal.Fetch<PrjProjectAmounList>(
                new CriteriaId(filter));
        }
    }
}
