/*
 * Two editable lists of cost rows for one activity, each loaded through the CSLA data portal from
 * SQL Server and saved back as one batch. The first holds drawing-linked quantity rows joined with
 * their contract price items, plus ancestor items from the same project. It sums the money of rows
 * whose Flag is 1 on every read. The second holds fee summary rows and caches its two totals,
 * refreshing them whenever a row or the list changes; an activity with no stored fee rows is
 * seeded with five blank ones.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core.Criteria;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperProjectAmountListBiz : BaseCostListBiz<PaperProjectAmountListBiz,PaperProjectAmountItem>
    {

        /// <summary>
        /// True when at least one row's ProjectAmountItemId equals id, compared as ordinal strings;
        /// an empty list gives false.
        /// </summary>
        public bool exist(string id)
        {
            return this.Count(item => item.ProjectAmountItemId == id) > 0;
        }
        /// <summary>
        /// Recomputed on each read by summing TotalPrice over rows whose Flag is 1, so rows with
        /// any other flag add nothing; with no such rows the result is 0.
        /// </summary>
        public double ContractMoney
        {
            get
            {
                return this.Where(item => item.Flag == 1).Select(p => p.TotalPrice).Sum();
            }
        }

        /// <summary>
        /// Uses the same Flag filter as ContractMoney but sums TotalPrice1.
        /// </summary>
        public double SubjectMoney
        {
            get
            {
                return this.Where(item => item.Flag == 1).Select(p => p.TotalPrice1).Sum();
            }
        }

        public static PaperProjectAmountListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<PaperProjectAmountListBiz>(new CriteriaActivityId(activityId));
        }

        protected  virtual void DataPortal_Fetch(CriteriaActivityId Criteria)
        {
            Database dtbase = DatabaseFactory.CreateDatabase("Jalvovia");


            // The first branch returns every paper row of the activity with its linked contract
            // item; the left join leaves Name, Price and the rest null when that item is gone.
            // MaxVersion is the largest CB_Drawing LastModifyDate for the same project and drawing
            // code, as style-120 text. The second branch adds, for each linked item, all flag-0
            // items of the same project whose Wbs is a prefix of that item's Wbs: an item at 0102
            // pulls in 01 and 0102 if they are flag 0. DISTINCT keeps one ancestor from repeating
            // across several paper rows, and '' fills MaxVersion so both branches have the same
            // columns.
            string cmdText = @" select a.* ,b.MaxVersion from 
      (Select a.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,
      a.PaperVersion,a.PaperSection,a.Amount,a.ProjectAmountItemId,a.Wbs,a.Pwbs,a.Memo,  
                        a.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units
      from CB_PaperProjectAmountList a left join
        CB_ProjectAmountList b                   on  a.ProjectAmountItemId=b.Id
       where  a.MId=@ActivityId) a 
       left join
       (	   select  distinct prjId,  Code,convert(varchar(30),Max(LastModifyDate),120) as MaxVersion    from CB_Drawing       
          group by prjId,  Code  ) b
      on a.papercode=b.Code and b.PrjId =a.Prjid

 union all
 select  distinct b.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,
      a.PaperVersion,a.PaperSection,b.Amount,a.ProjectAmountItemId,b.Wbs,b.Pwbs,b.Memo, 
       b.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units  ,''
  from CB_ProjectAmountList b  ,
(Select a.Id,a.PrjId,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo, 
       a.PaperVersion,a.PaperSection,a.Amount,'''' as ProjectAmountItemId ,b.Wbs,b.Pwbs,a.Memo, 
       a.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units    from CB_PaperProjectAmountList a , CB_ProjectAmountList b 
       where  a.MId=@ActivityId and a.ProjectAmountItemId =b.id   )  a               
      where left(a.wbs,len(b.wbs))=b.wbs and a.prjid=b.prjid and b.flag=0 ";
            SqlCommand command = new SqlCommand(cmdText);
            command.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value =Criteria.Id;

            // SafeDataReader turns database nulls into empty strings and zeros, so the getters
            // below do not throw on left-joined columns; the casts turn SQL decimals into double.
            SafeDataReader reader = new SafeDataReader(dtbase.ExecuteReader(command));
            while (reader.Read())
            {
                PaperProjectAmountItem child = new PaperProjectAmountItem();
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
                // A null Name means the linked contract item no longer exists, so the row shows a
                // fixed marker text instead of a blank name.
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
                // Loaded rows are marked old, unlike the seeded fee rows further down, which are
                // marked new, so saving can tell stored rows from rows that still have to be
                // created.
                child.DoMarkAsChild();
                child.DoMarkAsOld();
                this.Add(child);
            }
            reader.Close();
         }

        /// <summary>
        /// TransactionScope makes every child write of one save commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
           
            Child_Update(this);

         
        }
    }




    /// <summary>
    /// Fee summary rows of one activity. Unlike the list above, ContractMoney and SubjectMoney are
    /// stored fields, kept current by the change handlers and the fetch, and callers can also set
    /// them.
    /// </summary>
    [Serializable]
    public class PaperProjectTotalFeeListBiz : BaseCostListBiz<PaperProjectTotalFeeListBiz,PaperBudgetFeeItem>
    {
     
        private double _ContractMoney;
        private double _SubjectMoney;
        public double ContractMoney
        {
            get
            {
                return _ContractMoney;
            }
            set
            {
                _ContractMoney = value;
            }
        }

        public double SubjectMoney
        {
            get
            {
                return _SubjectMoney;
            }
            set
            {
                _SubjectMoney = value;
            }
        }

        /// <summary>
        /// Runs when a property of a row changes. It recomputes _Sum and both totals before the
        /// base raises the event, so listeners read the new values. ContractMoney here sums
        /// TotalPrice over all rows, with no Flag filter.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Select(p => p.TotalPrice).Sum();
            this.ContractMoney = _Sum;
            this.SubjectMoney = this.Select(p => p.TotalPrice1).Sum();
            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// Also recomputes when items are added or removed. While RaiseListChangedEvents is false
        /// during fetch this does not run, so the fetch sums the totals itself once loading ends.
        /// </summary>
        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            _Sum = this.Select(p => p.TotalPrice).Sum();
            this.ContractMoney = _Sum;
            this.SubjectMoney = this.Select(p => p.TotalPrice1).Sum();
            base.OnListChanged(e);
        }

 
        public static PaperProjectTotalFeeListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<PaperProjectTotalFeeListBiz>(new CriteriaActivityId(activityId));
        }

        /// <summary>
        /// Each id from the query is loaded with its own PaperBudgetFeeItem.GetById call, so n rows
        /// cost n further fetches. Ordering by Code adds the rows in code order.
        /// </summary>
        protected void DataPortal_Fetch(CriteriaActivityId Criteria)
        {

            Database dtbase = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = @" Select   * from  CB_PaperProjectTotalFeeList where MID= @ActivityId order by Code   ";

            SqlCommand command = new SqlCommand(cmdText);
            command.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader reader = new SafeDataReader(dtbase.ExecuteReader(command));

            this.RaiseListChangedEvents = false;

            PaperBudgetFeeItem child;
            while (reader.Read())
            {
                child = PaperBudgetFeeItem.GetById(reader.GetString("Id"));
                child.DoMarkAsChild();
                child.DoMarkAsOld();

                this.Add(child);

            }
            // An activity without stored fee rows gets five zero-total rows coded 1 to 5 and
            // marked new, so the first save inserts them. Each id is the activity id plus a
            // suffix: activity A7 yields A7-1 through A7-5.
            if (this.Count == 0)
            {
                //分部分项工程量清单计价合计
                child = new PaperBudgetFeeItem();
                child.Id = Criteria.Id + "-1";

                child.Name = "分部分项工程量清单计价合计";

                child.Code = "1";
                child.TotalPrice = 0;
                child.DoMarkAsChild();
                child.DoMarkAsNew();
                this.Add(child);

                //措施项目清单计价合计
                child = new PaperBudgetFeeItem();
                child.Id = Criteria.Id + "-2";
                child.Code = "2";
                child.Name = "措施项目清单计价合计";

                child.TotalPrice = 0;
                child.DoMarkAsChild();
                child.DoMarkAsNew();
                this.Add(child);


                //其他项目清单计价合计
                child = new PaperBudgetFeeItem();
                child.Id = Criteria.Id + "-3";
                child.Code = "3";
                child.Name = "其他项目清单计价合计";

                child.TotalPrice = 0;
                child.DoMarkAsChild();
                child.DoMarkAsNew();
                this.Add(child);

                //规费

                child = new PaperBudgetFeeItem();
                child.Id = Criteria.Id + "-4";
                child.Code = "4";
                child.Name = "规费";
                child.TotalPrice = 0;
                child.DoMarkAsChild();
                child.DoMarkAsNew();
                this.Add(child);


                //税金

                child = new PaperBudgetFeeItem();
                child.Id = Criteria.Id + "-5";
                child.Code = "5";
                child.Name = "税金";
                child.TotalPrice = 0;
              
                child.DoMarkAsChild();
                child.DoMarkAsNew();
                this.Add(child);

            }
            // Events are back on, but the adds above raised none, so the totals are summed here
            // once after loading.
            this.RaiseListChangedEvents = true;
            _Sum = this.Select(p => p.TotalPrice).Sum();
            this.ContractMoney = _Sum;
            this.SubjectMoney = this.Select(p => p.TotalPrice1).Sum();
            reader.Close();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            Child_Update(this);


        }
    }
}
