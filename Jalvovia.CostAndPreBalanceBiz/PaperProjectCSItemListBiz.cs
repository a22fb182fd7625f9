/*
 * Loads the drawing-linked measure item rows of one activity, joined with their contract measure
 * items, and saves them back as one transactional batch. Totals are not cached: ContractMoney and
 * SubjectMoney sum TotalPrice and TotalPrice1 over rows whose Flag is 1 each time they are read.
 * The fetch follows the same pattern as the quantity list's, but its second branch selects rows by
 * parent Wbs rather than by ancestor.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperProjectCSItemListBiz : BaseCostListBiz<PaperProjectCSItemListBiz,PaperProjectCSItem>
    {

        /// <summary>
        /// True when some row links to the given measure item id; false on an empty list.
        /// </summary>
        public bool exist(string id)
        {
           
            return this.Count(item => item.ProjectAmountItemId == id) > 0;
        }
        public double ContractMoney
        {
            get
            {
                return this.Where(item => item.Flag == 1).Select(p => p.TotalPrice).Sum();
            }
        }

        public double SubjectMoney
        {
            get
            {
                return this.Where(item => item.Flag == 1).Select(p => p.TotalPrice1).Sum();
            }
        }

        public static PaperProjectCSItemListBiz GetByActivityId(string activityId)
        {
     
            return DataPortal.Fetch<PaperProjectCSItemListBiz>(new CriteriaActivityId(activityId));
        }

        protected void DataPortal_Fetch(CriteriaActivityId Criteria)
        {


            Database dtbase = DatabaseFactory.CreateDatabase("Jalvovia");


            // The second branch takes each linked measure item and adds every flag-0 item of the
            // same project whose Wbs begins with that item's Pwbs. With Pwbs 01, items 01, 0103
            // and 010305 all qualify, so siblings and their descendants appear, not only
            // ancestors. The first branch left-joins the item, so a deleted one leaves null
            // columns. It takes MaxVersion from the newest CB_Drawing change for the same project
            // and drawing code.
            string cmdText = @" select a.* ,b.MaxVersion from  ( Select a.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,a.PaperVersion,a.PaperSection,a.Amount,a.ProjectAmountItemId,a.Wbs,a.Pwbs,a.Memo, 
  a.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units from CB_PaperProjectCSItemList a 
    left join CB_ProjectCSItemList b on  a.ProjectAmountItemId=b.Id where  a.MId=@ActivityId ) a 
       left join
       (	   select distinct prjId,  Code,convert(varchar(30),Max(LastModifyDate),120) as MaxVersion    from CB_Drawing       
          group by prjId,  Code  ) b
      on a.papercode=b.Code and b.PrjId =a.Prjid

union all  select  distinct b.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,
      a.PaperVersion,a.PaperSection,b.Amount,a.ProjectAmountItemId,b.Wbs,b.Pwbs,b.Memo, 
       b.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units  ,''
  from CB_ProjectCSItemList b  ,
(Select a.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo, 
       a.PaperVersion,a.PaperSection,a.Amount,'''' as ProjectAmountItemId ,b.Wbs,b.Pwbs,a.Memo, 
       a.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units    from CB_PaperProjectCSItemList a , CB_ProjectCSItemList b 
       where  a.MId=@ActivityId and a.ProjectAmountItemId =b.id   )  a               
      where left(b.wbs,len(a.pwbs))=a.pwbs and a.prjid=b.prjid and b.flag=0 ";
            SqlCommand command = new SqlCommand(cmdText);
            command.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader reader = new SafeDataReader(dtbase.ExecuteReader(command));
            while (reader.Read())
            {
                PaperProjectCSItem child = new PaperProjectCSItem();
                child.Id = reader.GetString("Id");
                child.PaperId = reader.GetString("PaperId");
                child.PaperCode = reader.GetString("PaperCode");
                child.PaperName = reader.GetString("PaperName");
                child.PaperChangeNo = reader.GetString("PaperChangeNo");
                child.PaperVersion = reader.GetString("PaperVersion");
                child.MaxVersion = reader.GetString("MaxVersion");
                child.PaperSection = reader.GetString("PaperSection");
                child.ProjectAmountItemId = reader.GetString("ProjectAmountItemId");
                child.Code = reader.GetString("Code");
                // A null Name marks a linked measure item that is gone; SafeDataReader already
                // turns the other null columns into empty strings and zeros.
                if (reader.IsDBNull("Name"))
                    child.Name = "合同造价中已删除！";
                else
                    child.Name = reader.GetString("Name");
                child.Amount = (double)reader.GetDecimal("Amount");
                child.Price = (double)reader.GetDecimal("Price");
                child.Price1 = (double)reader.GetDecimal("Price1");
                child.WorkContent = reader.GetString("WorkContent");
                child.Units = reader.GetString("Units");
                child.Wbs = reader.GetString("Wbs");
                child.Pwbs = reader.GetString("Pwbs");
                child.Memo = reader.GetString("Memo");
                child.DoMarkAsChild();
                child.DoMarkAsOld();
                this.Add(child);

            }
            reader.Close();

        }

        /// <summary>
        /// All child writes share one TransactionScope, so a failing row rolls back the whole save.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            Child_Update(this);
        }
    }



}
