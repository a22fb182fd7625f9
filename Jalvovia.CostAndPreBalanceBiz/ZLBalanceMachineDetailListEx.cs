// Used by ZLMachineMonthBalanceInstanceBizEx1: the machines of a rental contract in a month,
// taken from the machine entrance checks (JX_MachineINCheck) that overlap the month.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Lists a rental contract's machines for one month. It clamps each stay to the month and
    /// prices it by its balance type.
    /// </summary>
    [Serializable()]
    public class ZLBalanceMachineDetailListEx : BaseInfoListBiz<ZLBalanceMachineDetailListEx, ZLBalanceMachineItemEx>
    {
        [Serializable()]
        private class Criteria
        {
            public string PrjId;
            public string ContractId;
            public int BizYear;
            public int BizMonth;
        }

        public static ZLBalanceMachineDetailListEx Get(string prjId, string contractId, int bizYear, int bizMonth)
        {
            // The year and month must form a valid date; a month outside 1–12 makes the DateTime
            // constructor in DataPortal_Fetch throw.
            return DataPortal.Fetch<ZLBalanceMachineDetailListEx>(new Criteria { PrjId = prjId, ContractId = contractId, BizYear = bizYear, BizMonth = bizMonth });
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            DateTime monthBegin = new DateTime(criteria.BizYear, criteria.BizMonth, 1);
            // monthEnd is the last day of the month at midnight, so monthDays is the month's
            // length; for a 30-day month both monthEnd.Day and monthDays are 30.
            DateTime monthEnd = monthBegin.AddMonths(1).AddDays(-1);
            int monthDays = monthEnd.Day;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A check is taken when it entered on or before monthEnd and its out date is missing,
            // before 1901-01-01, or on or after monthBegin. Out dates before 1901 are thus treated
            // as "not yet out".
            SqlCommand cmd = new SqlCommand("SELECT * FROM JX_MachineINCheck WHERE PrjId=@PrjId AND ContractID=@ContractId AND InDate<=@MonthEnd "
                + "AND (OutDate IS NULL OR OutDate<@InDateMin OR OutDate>=@MonthBegin) ORDER BY MatCode, InDate");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.PrjId;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = criteria.ContractId;
            cmd.Parameters.Add("@MonthBegin", SqlDbType.DateTime).Value = monthBegin;
            cmd.Parameters.Add("@MonthEnd", SqlDbType.DateTime).Value = monthEnd;
            cmd.Parameters.Add("@InDateMin", SqlDbType.DateTime).Value = new DateTime(1901, 1, 1);
            // List change events are suppressed while rows are added and switched back on at the
            // end; an exception inside the loop leaves them off.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    DateTime inDate = dr.GetDateTime("InDate");
                    // A missing out date, or one in 1901 or earlier, becomes DateTime.MaxValue,
                    // which means the machine is still on site and the month end becomes its end.
                    DateTime outDate = dr.IsDBNull("OutDate") || dr.GetDateTime("OutDate").Year <= 1901 ? DateTime.MaxValue : dr.GetDateTime("OutDate");
                    ZLBalanceMachineItemEx item = new ZLBalanceMachineItemEx();
                    item.BillId = dr.GetString("ID");
                    item.JxId = dr.GetString("LinkID");
                    item.MatID = dr.GetString("MatID");
                    item.MatCode = dr.GetString("MatCode");
                    item.MatName = dr.GetString("MatName");
                    item.MatType = dr.GetString("MatType");
                    // The stay is clamped to the month. For example, a machine that entered on day
                    // 10 of a 30-day month and has not left runs from day 10 to day 30.
                    item.BeginDate = inDate > monthBegin ? inDate.Date : monthBegin;
                    item.EndDate = outDate < monthEnd ? outDate.Date : monthEnd;
                    // The text shows the real entry and exit days, with nothing after "~" while
                    // the machine has not left.
                    item.InOutDate = inDate.ToString("yyyy-MM-dd") + "~" + (outDate == DateTime.MaxValue ? "" : outDate.ToString("yyyy-MM-dd"));
                    item.BalanceType = dr.GetInt32("BalanceType");
                    // The day count includes both ends, so the stay from day 10 to day 30 counts
                    // 21 days.
                    int days = (item.EndDate - item.BeginDate).Days + 1;
                    if (item.BalanceType == 0)
                    {
                        // 整月按月价，不足整月按日价
                        item.Amount = days >= monthDays ? 1 : 0;
                        item.Price = (double)dr.GetDecimal("MonthPrice");
                        item.Amount1 = days >= monthDays ? 0 : days;
                        item.Price1 = (double)dr.GetDecimal("DayPrice");
                    }
                    else if (item.BalanceType == 1)
                    {
                        // Day-priced machines are charged for every counted day; Amount and Price
                        // keep their defaults.
                        item.Amount1 = days;
                        item.Price1 = (double)dr.GetDecimal("DayPrice");
                    }
                    else
                    {
                        // 按台班：台班数由结算时录入
                        item.Price = (double)dr.GetDecimal("MachinePerTeamPrice");
                    }
                    // The move fee is charged only in the month the machine entered, so a machine
                    // staying several months carries it once.
                    if (inDate >= monthBegin && inDate <= monthEnd)
                        item.MovePrice = (double)dr.GetDecimal("MoveFee");
                    item.OtherPrice = (double)dr.GetDecimal("OtherPrice");
                    item.Memo = dr.GetString("Memo");
                    // Each item is marked as a child before it is added, so it is saved as part of
                    // this list.
                    item.DoMarkAsChild();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
