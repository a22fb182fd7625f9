// Used by CorpBudgetBookFinishedInfo: the fee summary of a company budget settlement, as
// ProjectTotalFeeFinishedListBiz reads it, on the settled rows of CB_PaperProjectTotalFeeFinishedList.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using System.Data;
using Jalvovia.BizSelect;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Holds the fee-summary lines of one budget for one report instance. Contract money comes from
    /// CB_ProjectTotalFeeList, and the confirmed totals of other instances are summed in.
    /// ReportMoney and ConfirmMoney are kept in step with the rows.
    /// </summary>
    [Serializable]
    public class CorpProjectTotalFeeFinishedListBiz : BaseCostListBiz<CorpProjectTotalFeeFinishedListBiz, PaperTotalFeeFinishedItem>
    {
        /// <summary>
        /// Cached totals, refreshed by the two change overrides and at the end of DataPortal_Fetch.
        /// </summary>
        private double _ReportMoney;
        private double _ConfirmMoney;

        public double ReportMoney { get { return _ReportMoney; } }
        public double ConfirmMoney { get { return _ConfirmMoney; } }

        /// <summary>
        /// Recomputes both totals over all rows when a row's property changes; ConfirmMoney equals
        /// _Sum.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnChildChanged(sender, e);
        }

        /// <summary>
        /// Recomputes before base raises the event, so listeners see totals that include adds and
        /// removes.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);

            base.OnListChanged(e);
        }

        /// <summary>
        /// Id1 is the budget id (MId) and Id2 the report instance id.
        /// </summary>
        public static CorpProjectTotalFeeFinishedListBiz GetByBudgetIdAndInstanceId(string BudgetId,string instanceId)
        {
            return DataPortal.Fetch<CorpProjectTotalFeeFinishedListBiz>(new Criteria2ID(BudgetId, instanceId));
        }

        protected virtual void DataPortal_Fetch(Criteria2ID Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            // a groups fee lines by Id, MId, Code, Name and Memo and sums TotalPrice as
            // ContractMoney. b sums ConfirmTotalPrice over other instances. c is this instance's
            // saved row, joined directly, so ReportTotalPrice and ConfirmTotalPrice hold this
            // month's figures or NULL.
            string sql = @" Select  a.Id,a.Code,a.Name,a.Memo,ContractMoney,ConfirmSumTotalPrice,ReportTotalPrice,  ConfirmTotalPrice   From    ( select Id ,MId, Code, Name, Memo, Sum( TotalPrice) as ContractMoney From     CB_ProjectTotalFeeList where MId =@BudgetId  Group by Id ,MId, Code, Name, Memo) a     Left Join     (Select Id  ,sum( ConfirmTotalPrice) as ConfirmSumTotalPrice From  CB_PaperProjectTotalFeeFinishedList    where MId =@BudgetId  and InstanceId <>@InstanceId Group by Id  ) b on a.Id= b.Id     Left join        CB_PaperProjectTotalFeeFinishedList c   On a.Id =c.Id and C.InstanceId =@InstanceId    where a.MID= @BudgetId   order by a.code ";
            cmd.CommandText = sql;

            cmd.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
            using (IDataReader Reader = db.ExecuteReader(cmd))
            {
                // The SafeDataReader wraps the reader that the using block disposes.
                SafeDataReader dr = new SafeDataReader(Reader);
                // With notifications off, OnListChanged does not run per Add; the totals are set
                // after the loop.
                RaiseListChangedEvents = false;
                while (dr.Read())
                {
                    PaperTotalFeeFinishedItem item = new PaperTotalFeeFinishedItem();
                    item.Id = dr.GetString("Id");
                    item.Code = dr.GetString("Code");
                    item.Name = dr.GetString("Name");
                    item.TotalPrice = (double)dr.GetDecimal("ContractMoney");
                    if (!dr.IsDBNull("ConfirmSumTotalPrice")) item.ConfirmSumTotalPrice = (double)dr.GetDecimal("ConfirmSumTotalPrice");
                    // ReportTotalPrice is copied whenever present, but it does not decide the
                    // row's state.
                    if (!dr.IsDBNull("ReportTotalPrice")) item.ReportTotalPrice = (double)dr.GetDecimal("ReportTotalPrice");
                    // A NULL ConfirmTotalPrice means this instance has no saved row, so the item
                    // stays new and will be inserted. Otherwise the item ends up marked old and
                    // will be updated.
                    if (dr.IsDBNull("ConfirmTotalPrice"))
                    {
                        item.DoMarkAsNew();
                    }
                    else
                    {
                        item.ConfirmTotalPrice = (double)dr.GetDecimal("ConfirmTotalPrice");
                        item.DoMarkAsNew();
                        item.DoMarkAsOld();
                    }
                    item.Memo = dr.GetString("Memo");
                    item.DoMarkAsChild();
                    Add(item);
                }
                RaiseListChangedEvents = true;
                // This is the first computation of the totals for the loaded rows.
                _Sum = this.Sum(p => p.ConfirmTotalPrice);
                _ConfirmMoney = _Sum;
                _ReportMoney = this.Sum(p => p.ReportTotalPrice);
                dr.Close();
            }
        }

        /// <summary>
        /// All rows save in one transaction scope through Child_Update, each according to the state
        /// set during the fetch.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            Child_Update(this);
        }
    }

}
