/*
 * Builds a per-project contract summary for the department given by PrjId and every department
 * under it in the dt_wbs tree. There is one row per department with dt_deptFlag 4, ordered by
 * dt_wbs. Derived classes supply the contract table and the month-balance table, whose names are
 * spliced into a single SQL statement of correlated subqueries. They may add columns through
 * ExtraColumns and read those columns back in ReadExtra. Each row becomes a C item added to
 * ResultList.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同汇总统计(按项目)：PrjId 及其下级各项目的主合同数、协议数、终止数、变更数、已结算数、
    /// 合同额、月结应付、已结应付、已付；派生类给出合同表和月结表
    /// </summary>
    [Serializable]
    public class ContractCountListBiz<T, C> : SavableListReportQueryBiz<T, C>
        where T : ContractCountListBiz<T, C>
        where C : BaseFBContractCountItem<C>, new()
    {
        /// <summary>
        /// 合同表
        /// </summary>
        protected virtual string ContractTable { get { return ""; } }

        /// <summary>
        /// 月结确认表(甲方应付 JiaFangShouldPayValue)
        /// </summary>
        protected virtual string MonthBalanceTable { get { return ""; } }

        /// <summary>
        /// 读出一行后的补充(如甲指分包数)
        /// </summary>
        protected virtual void ReadExtra(C item, SafeDataReader dr)
        {
        }

        /// <summary>
        /// This text is appended directly after the PayMoney column, so it must start with a comma.
        /// Each column it adds should be read in ReadExtra.
        /// </summary>
        protected virtual string ExtraColumns { get { return ""; } }

        protected override void DataPortal_Fetch(T biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string t = ContractTable;
            // Main contracts are rows whose FA_ProtocolFlag is 0 or NULL, and protocols are rows
            // where it is 1; any other flag value falls into neither count. BreakCount and
            // BalanceCount count main contracts with FA_PactState 2 and 3. ContractMoney sums all
            // rows, protocols included. The change, month-balance, final-balance and payment
            // figures join their tables to the contract table by contract ID. IFNULL turns an
            // empty sum into 0.
            string sql = "SELECT d.dt_deptID AS PrjId, d.dt_deptCaption AS PrjName, "
                + "(SELECT COUNT(*) FROM " + t + " a WHERE a.FA_PrjID=d.dt_deptID AND IFNULL(a.FA_ProtocolFlag,0)=0) AS ContractCount, "
                + "(SELECT COUNT(*) FROM " + t + " a WHERE a.FA_PrjID=d.dt_deptID AND a.FA_ProtocolFlag=1) AS ProtocolCount, "
                + "(SELECT COUNT(*) FROM " + t + " a WHERE a.FA_PrjID=d.dt_deptID AND IFNULL(a.FA_ProtocolFlag,0)=0 AND a.FA_PactState=2) AS BreakCount, "
                + "(SELECT COUNT(*) FROM YWHT_PactChangeRegist r INNER JOIN " + t + " a ON a.FA_ID=r.FE_MID WHERE a.FA_PrjID=d.dt_deptID) AS ContractChangeCount, "
                + "(SELECT COUNT(*) FROM " + t + " a WHERE a.FA_PrjID=d.dt_deptID AND IFNULL(a.FA_ProtocolFlag,0)=0 AND a.FA_PactState=3) AS BalanceCount, "
                + "(SELECT IFNULL(SUM(a.FA_PactMoney),0) FROM " + t + " a WHERE a.FA_PrjID=d.dt_deptID) AS ContractMoney, "
                + "(SELECT IFNULL(SUM(b.JiaFangShouldPayValue),0) FROM " + MonthBalanceTable + " b INNER JOIN " + t + " a ON a.FA_ID=b.ContractId WHERE a.FA_PrjID=d.dt_deptID) AS MonthBalanceMoney, "
                + "(SELECT IFNULL(SUM(f.FB_ContractMoney),0) FROM YWHT_PactFinalJudgeRegister f INNER JOIN " + t + " a ON a.FA_ID=f.FB_MID WHERE a.FA_PrjID=d.dt_deptID) AS FinalBalanceMoney, "
                + "(SELECT IFNULL(SUM(p.PayMoney),0) FROM YWHT_ContractPay p INNER JOIN " + t + " a ON a.FA_ID=p.ContractID WHERE a.FA_PrjID=d.dt_deptID) AS PayMoney"
                + ExtraColumns
                + " FROM usys_dept d, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID=@PrjId) w "
                + "WHERE d.dt_deptFlag=4 AND w.dt_wbs=LEFT(d.dt_wbs, LEN(w.dt_wbs)) ORDER BY d.dt_wbs";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // @PrjId picks the root of the dt_wbs prefix match. If no department has that ID, the
            // derived table is empty and the query returns no rows.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Notifications are suppressed while ResultList fills and are restored after the loop.
            ResultList.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                C item = new C();
                item.PrjId = dr.GetString("PrjId");
                item.PrjName = dr.GetString("PrjName");
                item.ContractCount = dr.GetInt32("ContractCount");
                item.ProtocolCount = dr.GetInt32("ProtocolCount");
                item.BreakCount = dr.GetInt32("BreakCount");
                item.ContractChangeCount = dr.GetInt32("ContractChangeCount");
                item.BalanceCount = dr.GetInt32("BalanceCount");
                item.ContractMoney = dr.GetDecimal("ContractMoney");
                item.MonthBalanceMoney = dr.GetDecimal("MonthBalanceMoney");
                item.FinalBalanceMoney = dr.GetDecimal("FinalBalanceMoney");
                item.PayMoney = dr.GetDecimal("PayMoney");
                // ReadExtra runs after the base columns are read and before the item is marked as
                // a child, so a derived class can fill its own fields here.
                ReadExtra(item, dr);
                item.DoMarkAsChild();
                ResultList.Add(item);
            }
            ResultList.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
