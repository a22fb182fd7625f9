/*
 * Loads the work items of a contract, and of any contract whose FA_MPactID is that contract, as a
 * bindable list of finished-quantity records for one instance. It also keeps reported and
 * confirmed money totals over the list. The fetch calls a stored procedure when the database has
 * one with the expected name and runs an inline join otherwise. It fills one record per row and
 * flags each as new or stored depending on whether the instance has a reported amount. The totals
 * are computed once after loading and again on each child or list change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Csla;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;

using Jalvovia.Core;
using Csla.Data;
using Jalvovia.Core.Interface;
using Jalvovia.Core.Criteria;
namespace Jalvovia.CostAndPreBalanceBiz
{
    #region 分包合同完成工程量
    [Serializable]
    public class FenbaoItemFinishedListEx : BaseCostListBiz<FenbaoItemFinishedListEx, FenbaoItemFinishedInfo>, IReportMoney, IConfirmMoney
    {
        protected void DataPortal_Fetch(Criteria2ID Criteria)
       {
            // Each item is joined to two derived tables: b sums ConfirmAmount over every other
            // instance, and c takes this instance's own row. An item confirmed 10 in instance A
            // and 15 in B, fetched for B, gets TotalFinishedAmount 10 and ConfirmAmount 15. The
            // left joins keep items that have no finished rows, with those columns left null.
            string Str=@"select a.*  ,b.TotalFinishedAmount,c.ReportAmount,c.ConfirmAmount
                                    from
                                    CB_FenbaoItemList a
                                    left join 
                                   ( Select  Id  ,sum( ConfirmAmount) as TotalFinishedAmount   
                                    from    
                                    CB_FenbaoItemFinishedList where  InstanceId <>@InstanceId  group by Id
                                   ) b 
                                    On a.Id=b.Id 
                                    left  join 
                                   (
                                    select Id ,  ReportAmount   , ConfirmAmount 
                                    from  CB_FenbaoItemFinishedList
                                    where   InstanceId =@InstanceId
                                    ) c                                    
                                    on a.Id =c.Id        
                                    where   (a.ContractId=@ContractId) or (a.ContractId in (select FA_Id from YWHT_FBPact where FA_MPactID = @ContractId))  order by TimeDate asc ";
           
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            // ExecuteScalar returns null when no sysobjects row has this name, which selects the
            // inline query; otherwise the stored procedure runs with the same two values.
            DbCommand command = database.GetSqlStringCommand(" select  name from  sysobjects where name='ST_CostFenbaoContractBudgetItemList'");
            SafeDataReader dr;
            if (database.ExecuteScalar(command) == null)
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = Str;
                // Id1 carries the contract id and Id2 the instance id, matching how
                // GetByInstanceId builds the criteria.
                cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value =Criteria .Id1 ;
                cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = Criteria.Id2;
                dr = new SafeDataReader(database.ExecuteReader(cmd));
            }
            else
            {
                command=database.GetStoredProcCommand("[ST_CostFenbaoContractBudgetItemList]");
                command.Parameters.Clear();
                database.AddInParameter(command, "@ContractId", DbType.String, Criteria.Id1);
                database.AddInParameter(command, "@InstanceId", DbType.String, Criteria.Id2);
                dr = new SafeDataReader(database.ExecuteReader(command));                
            }
            // List change events are off while rows are added, so OnListChanged does not resum on
            // every Add; the totals are summed once after the loop.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                FenbaoItemFinishedInfo Info = new FenbaoItemFinishedInfo();
                Info.Id= dr.GetString("Id");
                Info.ResId = dr.GetString("ResId");
                Info.ResType = dr.GetString("ResType");
                Info.Name = dr.GetString("Name");
                Info.Code = dr.GetString("Code");
                Info.PaperClass = dr.GetString("PaperClass");
                Info.PaperId = dr.GetString("PaperId");
                Info.PaperCode = dr.GetString("PaperCode");
                Info.PaperName = dr.GetString("PaperName");
                Info.PaperChangeNo = dr.GetString("PaperChangeNo");
                Info.PaperVersion = dr.GetString("PaperVersion");
                Info.PaperSection = dr.GetString("PaperSection");
                // SafeDataReader returns defaults for null columns, so a null Price reads as zero
                // rather than throwing.
                Info.Price = (double)dr.GetDecimal("Price");
                Info.Units = dr.GetString("Units");
                Info.WorkContent = dr.GetString("WorkContent");
                Info.Memo = dr.GetString("Memo");
                Info.DataFrom = dr.GetString("DataFrom");
                // Only the Amount assignment depends on this check; the Price and ReportAmount
                // checks below run for every row.
                if (!dr.IsDBNull("Amount"))
                    Info.Amount = (double)dr.GetDecimal("Amount");
                    if (!dr.IsDBNull("Price"))
                    Info.Price = (double)dr.GetDecimal("Price");
                    // A null ReportAmount means this instance has no finished row for the item, so
                    // the record is flagged new; a present value flags it as already stored.
                    if( dr.IsDBNull("ReportAmount"))
                    {
                        Info.ReportAmount = 0.0;
                        Info.DoMarkAsNew();
                    }                        
                    else
                    {
                        Info.ReportAmount = (double)dr.GetDecimal("ReportAmount");
                        Info.DoMarkAsOld();
                    }    
               
                if (!dr.IsDBNull("ConfirmAmount"))
                    Info.ConfirmAmount = (double)dr.GetDecimal("ConfirmAmount");
                if (!dr.IsDBNull("TotalFinishedAmount"))
                    Info.TotalFinishedAmount = (double)dr.GetDecimal("TotalFinishedAmount");

                // Flags the record as a child of this list before it is added.
                Info.DoMarkAsChild();
                this.Add(Info);
            }
            this.RaiseListChangedEvents = true;
            // ConfirmMoney always equals the confirmed-price sum held in the inherited _Sum, while
            // ReportMoney sums the reported prices.
            _Sum = this.Sum(p => p.ConfirmTotalPrice);
            _ConfirmMoney = _Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);
            dr.Close();

        }


        #region SummaryListBase实现
        #region 提报额及确认工程款
        private double _ReportMoney;
        private double _ConfirmMoney;
        public double ReportMoney
        {

            get { return _ReportMoney; }
            
        }
        public double ConfirmMoney
        {

            get { return _ConfirmMoney; }
            
        }
        #endregion
        /// <summary>
        /// Recomputes all three totals after any child record changes, so ConfirmMoney and
        /// ReportMoney follow edits without a refetch.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);

            _ConfirmMoney =_Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);
            base.OnChildChanged(sender, e);
        }
        /// <summary>
        /// Recomputes the same totals on list changes such as adds and removes, except while
        /// RaiseListChangedEvents is off during the fetch.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.ConfirmTotalPrice);

            _ConfirmMoney =_Sum;
            _ReportMoney = this.Sum(p => p.ReportTotalPrice);
            base.OnListChanged(e);
        }
        #endregion

        #region Application事务处理
        public static FenbaoItemFinishedListEx GetByContract(string contractId)
        {
            return DataPortal.Fetch<FenbaoItemFinishedListEx>(contractId);
            
        }

        /// <summary>
        /// Wraps both ids in a Criteria2ID, which the fetch reads as Id1 for the contract and Id2
        /// for the instance.
        /// </summary>
        public static FenbaoItemFinishedListEx GetByInstanceId(string contractId,string instanceId)
        {
            return DataPortal.Fetch<FenbaoItemFinishedListEx >(new Criteria2ID (contractId, instanceId));
            
        }
      #endregion
    }
    #endregion
}
