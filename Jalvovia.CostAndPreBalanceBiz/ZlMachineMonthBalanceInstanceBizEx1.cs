/*
 * Adds to the monthly machine-rental balance a list of machine detail lines whose TotalPrice
 * values sum into JiafangProjectValue, and saves the header and its lines together. Reading
 * DetailList re-attaches the change handlers. Edits made through that list then recompute the
 * rounded sum and mark the object unsaved. LoadDetailList replaces the list with one fetched by
 * project, contract, year and month. SaveToDb replaces the base save so that it also deletes lines
 * by MId and inserts one JS_ZLMachineMonthBalanceConfirm_Sub row per line, routing quantities and
 * prices into month, day or team columns by BalanceType.
 */
using System;
using System.Linq;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;
namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]

    public class ZLMachineMonthBalanceInstanceBizEx1 : ZLMachineMonthBalanceInstanceBiz<ZLMachineMonthBalanceInstanceBizEx1>
    {
        #region 业务属性
        #region 已进场设备台账列表;

        /// <summary>
        /// Counts the detail list too, so an edit made only to lines still makes the balance dirty;
        /// with a null list only the base state counts.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                if (_DetailList != null) return base.IsDirty || _DetailList.IsDirty;
                return base.IsDirty;
            }
        }
        /// <summary>
        /// The list starts empty rather than null.
        /// </summary>
        private ZLBalanceMachineDetailListEx _DetailList = new ZLBalanceMachineDetailListEx();
        /// <summary>
        /// 已进场设备台账列表;
        /// </summary>
        public ZLBalanceMachineDetailListEx DetailList
        {
            get
            {
                if (_DetailList != null)
                {
                    // Removing each handler before adding it keeps exactly one of each attached
                    // however often the getter is read; removing a handler that is not attached
                    // does nothing.
                    _DetailList.ChildChanged -= DetailList_ChildChanged;
                    _DetailList.ListChanged -= DetailList_ListChanged;
                    _DetailList.ChildChanged += DetailList_ChildChanged;
                    _DetailList.ListChanged += DetailList_ListChanged;
                }
                return _DetailList;
            }
            set
            {
                // Assigning a list attaches no handlers; they are attached the next time
                // DetailList is read.
                _DetailList = value;
            }
        }

        protected void DetailList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Recomputes the header value from every line rather than adjusting it by the changed
            // line, e.g. lines of 150.25 and 49.75 set it to 200.00; MarkSaved(false) flags the
            // header as needing a save even when only a line changed.
            JiafangProjectValue = (double)Math.Round(_DetailList.Select(p => p.TotalPrice).ToList().Sum(),2);
            MarkSaved(false);
        }

        protected void DetailList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // ListChanged also covers lines being added, removed or the list reset, so removing a
            // line lowers the total.
            JiafangProjectValue = (double)Math.Round(_DetailList.Select(p => p.TotalPrice).ToList().Sum(),2);
            MarkSaved(false);
        }

        /// <summary>
        /// Throws before any query when no contract is selected.
        /// </summary>
        public virtual void LoadDetailList()
        {
            if (string.IsNullOrEmpty(ContractId)) throw new Exception("请选择租赁合同");
            // The fetched list replaces the old one outright and has no handlers until DetailList
            // is next read.
            _DetailList = ZLBalanceMachineDetailListEx.Get(PrjId, ContractId,BizYear,BizMonth);
            // The sum is computed here directly, because loading the new list fires none of the
            // handlers above.
            JiafangProjectValue = (double)Math.Round(_DetailList.Select(p => p.TotalPrice).ToList().Sum(), 2);
            MarkSaved(false);
        }
        #endregion
        #endregion
        #region SQL处理
        /// <summary>
        /// Replaces the base SaveToDb instead of calling it, so the header INSERT is repeated here
        /// and any header column change must be made in both classes.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            string sql;
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand();
            // A deleted balance removes its header by Id and its lines by MId in one two-statement
            // batch sharing @ID.
            if (IsDeleted)
            {
                //执行删除
                sql = "DELETE FROM JS_ZLMachineMonthBalanceConfirm WHERE  Id= @Id "
                    + ";DELETE FROM JS_ZLMachineMonthBalanceConfirm_Sub WHERE  MId= @Id ";
                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                currDb.ExecuteNonQuery(comm);
            }
            else if (IsCommitAction)
            {
                // The header and the earlier line rows for this MId are deleted before re-insert;
                // the lines are inserted afterwards.
                sql = " delete   JS_ZLMachineMonthBalanceConfirm where  Id=@ID "
                    + ";delete   JS_ZLMachineMonthBalanceConfirm_Sub where  MId=@ID ";
                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                currDb.ExecuteNonQuery(comm);
                sql = "INSERT INTO JS_ZLMachineMonthBalanceConfirm "
                + "(     [ID]    ,[PRJID]    ,[PRJName]    ,[BizYear]    ,[BizMonth]    ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[Unitid]    ,[UnitCode]    ,[UnitName]    ,[JiafangProjectValue]    ,[JiafangChangeValue]    ,[JiafangCompensationValue]    ,[OtherMoney]    ,[TaxMoney]    ,[ScheduleDescription]    ,[Memo]    ,[BizDATE]    ,[ReportPerson]) VALUES "
                + "(       @ID     ,@PRJID     ,@PRJName     ,@BizYear     ,@BizMonth     ,@ContractID     ,@ContractCode     ,@ContractName     ,@Unitid     ,@UnitCode     ,@UnitName     ,@JiafangProjectValue     ,@JiafangChangeValue     ,@JiafangCompensationValue     ,@OtherMoney     ,@TaxMoney     ,@ScheduleDescription     ,@Memo     ,@BizDATE     ,@ReportPerson )";

                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;

                comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
                comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
                comm.Parameters.Add("@BizYear", SqlDbType.Int).Value = BizYear;
                comm.Parameters.Add("@BizMonth", SqlDbType.Int).Value = BizMonth;
                comm.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
                comm.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                comm.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                comm.Parameters.Add("@Unitid", SqlDbType.VarChar).Value = UnitId;
                comm.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                comm.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                comm.Parameters.Add("@JiafangProjectValue", SqlDbType.Decimal).Value = JiafangProjectValue;
                comm.Parameters.Add("@JiafangChangeValue", SqlDbType.Decimal).Value = JiafangChangeValue;
                comm.Parameters.Add("@JiafangCompensationValue", SqlDbType.Decimal).Value = JiafangCompensationValue;
                comm.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
                comm.Parameters.Add("@TaxMoney", SqlDbType.Decimal).Value = TaxMoney;
                comm.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
                comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
                comm.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                comm.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                currDb.ExecuteNonQuery(comm);

                // One command is reused for every line with its parameters cleared each time, so
                // every pass must add all 28 parameters named in VALUES.
                sql = "INSERT INTO JS_ZLMachineMonthBalanceConfirm_Sub(ID,MID,PRJID,PRJName,BillID,JxId,BeginDate,EndDate,MatID,MatName,MatCode,MatType,MovePrice,TotalPrice,DisCountDays,UnitActivity,DateActivity,InOutDate,RentMonths,RentDays,RentMachinePerTeams,MonthPrice,DayPrice,MachinePerTeamPrice,BalanceType,Memo,Flag,OtherPrice)"
                                + "VALUES(@ID,@MID,@PRJID,@PRJName,@BillID,@JxId,@BeginDate,@EndDate,@MatID,@MatName,@MatCode,@MatType,@MovePrice,@TotalPrice,@DisCountDays,@UnitActivity,@DateActivity,@InOutDate,@RentMonths,@RentDays,@RentMachinePerTeams,@MonthPrice,@DayPrice,@MachinePerTeamPrice,@BalanceType,@Memo,@Flag,@OtherPrice)";
                // Each element is cast to ZLBalanceMachineItemEx; an empty list writes no lines,
                // leaving the balance with its header only.
                foreach (ZLBalanceMachineItemEx info in _DetailList)
                {
                    comm.Parameters.Clear();
                    comm.CommandText = sql;
                    comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = info.Id;
                    // MID and the project fields come from the header, not from the line, so every
                    // line is saved under the balance being written.
                    comm.Parameters.Add("@MID", SqlDbType.VarChar).Value = Id;
                    //保存所属组织
                    comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
                    comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
                    comm.Parameters.Add("@BillID", SqlDbType.VarChar).Value = info.BillId;
                    comm.Parameters.Add("@JxId", SqlDbType.VarChar).Value = info.JxId;
                    //设置自定义的属性;
                    comm.Parameters.Add("@MatID", SqlDbType.VarChar).Value = info.MatID;
                    comm.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = info.MatCode;
                    comm.Parameters.Add("@MatName", SqlDbType.VarChar).Value = info.MatName;
                    comm.Parameters.Add("@MatType", SqlDbType.VarChar).Value = info.MatType;
                    // Line dates are sent as yyyy-MM-dd text, as for the header.
                    comm.Parameters.Add("@BeginDate", SqlDbType.VarChar).Value = info.BeginDate.Date.ToString("yyyy-MM-dd");
                    comm.Parameters.Add("@EndDate", SqlDbType.VarChar).Value = info.EndDate.Date.ToString("yyyy-MM-dd");

                    comm.Parameters.Add("@MovePrice", SqlDbType.Decimal).Value = info.MovePrice;
                    comm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = info.TotalPrice;
                    comm.Parameters.Add("@DisCountDays", SqlDbType.Decimal).Value = info.DisCountDays;
                    comm.Parameters.Add("@UnitActivity", SqlDbType.VarChar).Value = info.UnitActivity;
                    comm.Parameters.Add("@DateActivity", SqlDbType.VarChar).Value = info.DateActivity;
                    comm.Parameters.Add("@InOutDate", SqlDbType.VarChar).Value = info.InOutDate;
                    // BalanceType picks where Amount/Price go: 0 writes them as months and month
                    // price, 2 as machine-team count and team price, any other value to neither
                    // pair. Amount1/Price1 go to the day columns for every type except 2. Example:
                    // type 0 with Amount 2, Price 3000, Amount1 5, Price1 100 stores RentMonths 2,
                    // MonthPrice 3000, RentDays 5, DayPrice 100 and zeros for the team pair.
                    if (info.BalanceType == 0)
                    {
                        comm.Parameters.Add("@RentMonths", SqlDbType.Decimal).Value = info.Amount;
                        comm.Parameters.Add("@MonthPrice", SqlDbType.Decimal).Value = info.Price;
                    }
                    else
                    {
                        comm.Parameters.Add("@RentMonths", SqlDbType.Decimal).Value = 0;
                        comm.Parameters.Add("@MonthPrice", SqlDbType.Decimal).Value = 0;
                    }
                    if (info.BalanceType == 2)
                    {
                        comm.Parameters.Add("@RentMachinePerTeams", SqlDbType.Decimal).Value = info.Amount;
                        comm.Parameters.Add("@MachinePerTeamPrice", SqlDbType.Decimal).Value = info.Price;
                    }
                    else
                    {
                        comm.Parameters.Add("@RentMachinePerTeams", SqlDbType.Decimal).Value = 0;
                        comm.Parameters.Add("@MachinePerTeamPrice", SqlDbType.Decimal).Value = 0;
                    }
                    if (info.BalanceType != 2)
                    {
                        comm.Parameters.Add("@RentDays", SqlDbType.Decimal).Value = info.Amount1;
                        comm.Parameters.Add("@DayPrice", SqlDbType.Decimal).Value = info.Price1;
                    }
                    else
                    {
                        comm.Parameters.Add("@RentDays", SqlDbType.Decimal).Value = 0;
                        comm.Parameters.Add("@DayPrice", SqlDbType.Decimal).Value = 0;
                    }
                    // The type itself is stored, so a reader can tell which of the zeroed column
                    // pairs are meaningful.
                    comm.Parameters.Add("@BalanceType", SqlDbType.Int).Value = info.BalanceType;
                    comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = info.Memo;
                    comm.Parameters.Add("@Flag", SqlDbType.Int).Value = info.Flag;
                    comm.Parameters.Add("@OtherPrice", SqlDbType.Decimal).Value = info.OtherPrice;
                    currDb.ExecuteNonQuery(comm);
                }
                // Marks committed only after header and all lines are written; a failure midway
                // throws, and the TransactionScope that DataPortal_Insert/Update run this in rolls
                // the header back.
                DoMarkAsOld();
                DoMarkClean();
                MarkCommited(true);
            }

        }
        /// <summary>
        /// The base call already removes the header row by id; this batch repeats that and also
        /// removes the line rows whose MId matches.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string sql;
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand();
            sql = "DELETE FROM JS_ZLMachineMonthBalanceConfirm WHERE  Id= @Id "
                + ";DELETE FROM JS_ZLMachineMonthBalanceConfirm_Sub WHERE  MId= @Id ";
            comm.Parameters.Clear();
            comm.CommandText = sql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            currDb.ExecuteNonQuery(comm);
        }
        #endregion
    }
}
