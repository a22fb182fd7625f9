/*
 * Represents one line of a monthly rental balance: material identity, source bill, a settlement
 * date range, quantity and daily unit price, with the day count and amount derived from these on
 * every read rather than stored. Each settable property updates its field only when the new value
 * differs and then calls PropertyHasChanged. Child_Insert and Child_Update both hand their SQL to
 * OperationData. OperationData binds this item's values plus the master id and project taken from
 * the first call argument, writes one row of JS_ZLContractMonthBalanceConfirm_Sub and marks the
 * item old and clean. Child_DeleteSelf removes that row by Id alone.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostAndPreBalanceBiz
{
    #region 项目临租设备
    [Serializable]
    public class ZLBalanceMatItem : BaseInfoBiz<ZLBalanceMatItem>
    {
        #region 业务字段
        private string billMatId;
        public string BillMatId
        {
            get { return billMatId; }
            set
            {
                // The inequality guard means assigning the value already held raises no change
                // notification, so the object is not marked changed by a no-op write; every setter
                // below follows the same pattern.
                if (billMatId != value)
                {
                    billMatId = value;
                    PropertyHasChanged("BillMatId");
                }
            }
        }

        private string matID;
        public string MatID
        {
            get { return matID; }
            set
            {
                if (matID != value)
                {
                    matID = value;
                    PropertyHasChanged("MatID");
                }
            }
        }
        private string matName;
        /// <summary>
        /// The Summary attributes ask for a row count on MatName and a currency-formatted sum
        /// ({0:C}) on TotalPrice.
        /// </summary>
        [PropertyBind("材料名称", 120, true)]
        [Summary(SummaryType.Count, "合计={0}条")]
        public string MatName
        {
            get { return matName; }
            set
            {
                if (matName != value)
                {
                    matName = value;
                    PropertyHasChanged("MatName");
                }
            }
        }

        private string matCode;
        [PropertyBind("材料编码", 80, true)]
        public string MatCode
        {
            get { return matCode; }
            set
            {
                if (matCode != value)
                {
                    matCode = value;
                    PropertyHasChanged("MatCode");
                }
            }
        }
        private string matType;
        [PropertyBind("规格型号", 60, true)]
        public string MatType
        {
            get { return matType; }
            set
            {
                if (matType != value)
                {
                    matType = value;
                    PropertyHasChanged("MatType");
                }
            }
        }

        private string matUnits;
        [PropertyBind("单位", 60, true)]
        public string MatUnits
        {
            get { return matUnits; }
            set
            {
                if (matUnits != value)
                {
                    matUnits = value;
                    PropertyHasChanged("MatUnits");
                }
            }
        }

        private string matQuality;
        [PropertyBind("材质", 100, true)]
        public string MatQuality
        {
            get { return matQuality; }
            set
            {
                if (matQuality != value)
                {
                    matQuality = value;
                    PropertyHasChanged("MatQuality");
                }
            }
        }

        private string billId;
        public string BillId
        {
            get { return billId; }
            set
            {
                if (billId != value)
                {
                    billId = value;
                    PropertyHasChanged("BillId");
                }
            }
        }

        private string billCode;
        [PropertyBind("原始单号", 80, true)]
        public string BillCode
        {
            get { return billCode; }
            set
            {
                if (billCode != value)
                {
                    billCode = value;
                    PropertyHasChanged("BillCode");
                }
            }
        }
        /// <summary>
        /// BeginDate and EndDate drive RentDays and therefore TotalPrice, but their setters raise
        /// PropertyHasChanged only for themselves, not for the two derived properties.
        /// </summary>
        private SmartDate beginDate;
        [ReadOnly(false)]
        [PropertyBind("结算开始\n日期", 80, true)]
        public SmartDate BeginDate
        {
            set
            {
                if (beginDate != value)
                {
                    beginDate = value;
                    PropertyHasChanged("BeginDate");
                }
            }
            get { return beginDate; }
        }

        private SmartDate endDate;
        [PropertyBind("结算终止\n日期", 80, true)]
        [ReadOnly(false)]
        public SmartDate EndDate
        {
            set
            {
                if (endDate != value)
                {
                    endDate = value;
                    PropertyHasChanged("EndDate");
                }
            }
            get { return endDate; }
        }

        [PropertyBind("时间(天)", 80, true)]
        public int RentDays
        {
            // Subtracts the calendar dates with the time of day ignored, so a range from the 1st
            // to the 31st of a month gives 30 and the end day is not counted; an end date before
            // the begin date gives a negative count.
            get { return (EndDate.Date - BeginDate.Date).Days; }
            // Writes are discarded; the value is recomputed from the two dates every time it is
            // read.
            set { }
        }
        private double amount;
        [PropertyBind("数量", 80, true)]
        public double Amount
        {
            set
            {
                if (amount != value)
                {
                    amount = value;
                    PropertyHasChanged("Amount");
                }
            }
            get { return amount; }
        }

        private double price;
        [PropertyBind("租赁单价\n(元/单位*天)", 80, true)]
        public double Price
        {
            set
            {
                if (price != value)
                {
                    price = value;
                    PropertyHasChanged("Price");
                }
            }
            get { return price; }
        }
        [Summary(SummaryType.Sum, "{0:C}")]
        [PropertyBind("金额(元)", 120, true)]
        public double TotalPrice
        {
            // Multiplies days by daily price by quantity and rounds to two places, e.g. 30 days ×
            // 1.5 × 2 gives 90.00; Math.Round without a mode rounds exact midpoints to even. Like
            // RentDays it has no backing field and ignores writes.
            get { return Math.Round(RentDays * price * amount, 2); }
            set { }
        }

        private string memo;
        [PropertyBind("备注", 120, true)]
        [ReadOnly(false)]
        public string Memo
        {
            set
            {
                if (memo != value)
                {
                    memo = value;
                    PropertyHasChanged("Memo");
                }
            }
            get { return memo; }
        }
        
        /// <summary>
        /// Starts at 0 and is written unchanged to the Flag column on insert and update.
        /// </summary>
        private int flag = 0;
        public int Flag
        {
            set
            {
                if (flag != value)
                {
                    flag = value;
                    PropertyHasChanged("Flag");
                }
            }
            get { return flag; }
        }
        #endregion
        #region 子表操作

        /// <summary>
        /// 插入子对象
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // Column list and VALUES list must stay in the same order, and every @name here must
            // be one that OperationData binds.
            string sql = "INSERT INTO JS_ZLContractMonthBalanceConfirm_Sub "
    + "(ID,MID,PRJID,PRJName, BillMatId,BillCode,BillID,MatID,MatType,MatCode,MatName,MatUnits,BeginDate,EndDate,Amount,Price,TotalPrice, Memo,Flag) VALUES "
    + "(@ID,@MID,@PRJID,@PRJName, @BillMatId,@BillCode,@BillID,@MatID,@MatType,@MatCode,@MatName,@MatUnits,@BeginDate,@EndDate,@Amount,@Price,@TotalPrice, @Memo,@Flag)";

            // The first element of parameters must implement both IId and IPrj, because
            // OperationData reads the master id and the project from it.
            OperationData(sql, parameters);
        }

        /// <summary>
        /// 修改子对象
        /// </summary>
        /// <param name="parameters"></param>
        protected virtual void Child_Update(params object[] parameters)
        {
            // Besides the item's own values, this rewrites MID, PRJID and PRJName from the first
            // argument, so the row takes the master and project passed in on each update.
            string sql = "UPDATE JS_ZLContractMonthBalanceConfirm_Sub "
    + "SET   MID=@MID,PRJID=@PRJID,PRJName=@PRJName,  BillMatId=@BillMatId,BillCode=@BillCode,BillID=@BillID,MatID=@MatID,MatType=@MatType,MatCode=@MatCode,MatName=@MatName,MatUnits=@MatUnits,BeginDate=@BeginDate,EndDate=@EndDate,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice, Memo=@Memo,Flag=@Flag "
    + " WHERE ID=@ID";

            OperationData(sql, parameters);
        }

        /// <summary>
        /// 删除子对象
        /// </summary>
        protected void Child_DeleteSelf()
        {
            //执行删除
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand();
            string sql = "DELETE FROM JS_ZLContractMonthBalanceConfirm_Sub "
    + " WHERE ID=@ID       ";
            comm.CommandText = sql;
            // Only Id identifies the row, so unlike insert and update no parent argument is
            // needed.
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            currDb.ExecuteNonQuery(comm);
            // Ends with the same DoMarkAsOld/DoMarkClean pair that follows every write in this
            // class.
            DoMarkAsOld();
            DoMarkClean();
        }


        /// <summary>
        /// Shared by insert and update. It binds the full parameter set, runs the statement once
        /// against the database named Jalvovia, then marks the item old and clean. An empty
        /// parameters array throws IndexOutOfRangeException on [0]. A first element lacking IId or
        /// IPrj makes the as-cast yield null, and the property read then throws. Both failures
        /// happen before anything is written.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand { CommandText = sql };
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            comm.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;

            comm.Parameters.Add("@BillMatId", SqlDbType.VarChar).Value = BillMatId;
            comm.Parameters.Add("@BillCode", SqlDbType.VarChar).Value = BillCode;
            comm.Parameters.Add("@BillID", SqlDbType.VarChar).Value = BillId;

            comm.Parameters.Add("@MatID", SqlDbType.VarChar).Value = MatID;
            comm.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = MatCode;
            comm.Parameters.Add("@MatName", SqlDbType.VarChar).Value = MatName;
            comm.Parameters.Add("@MatType", SqlDbType.VarChar).Value = MatType;
            comm.Parameters.Add("@MatUnits", SqlDbType.VarChar).Value = MatUnits;
            // Dates travel as yyyy-MM-dd text in VarChar parameters, with any time of day dropped.
            comm.Parameters.Add("@BeginDate", SqlDbType.VarChar).Value = BeginDate.Date.ToString("yyyy-MM-dd");
            comm.Parameters.Add("@EndDate", SqlDbType.VarChar).Value = EndDate.Date.ToString("yyyy-MM-dd");
            comm.Parameters.Add("@RentDays", SqlDbType.Int).Value = RentDays;
            // The double values Amount, Price and TotalPrice are bound to Decimal parameters.
            // TotalPrice is computed at this moment, so it matches the dates, price and quantity
            // as they stand when saved.
            comm.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            comm.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            comm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            // Memo alone is turned into DBNull when null; the other strings are passed as they
            // are.
            comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = (object)Memo ?? DBNull.Value;
            comm.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            currDb.ExecuteNonQuery(comm);
            DoMarkAsOld();
            DoMarkClean();
        }

        #endregion
    }
    #endregion
}
