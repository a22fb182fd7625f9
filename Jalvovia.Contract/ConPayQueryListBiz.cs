/*
 * Runs a payment report over YWHT_ContractPay for one contract type and one period. It covers one
 * project together with every department beneath it in the dt_wbs tree. The results go into
 * ResultList as ConPayQueryItemBiz rows, ordered by BizDate and then ContractCode. ContractType,
 * Period and PrjId are read from the biz object passed to DataPortal_Fetch, so they must be set
 * before the fetch.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同支付查询：项目(含下级)在统计期内某类合同(ContractType，如“分包合同”)的付款记录
    /// </summary>
    [Serializable]
    public class ConPayQueryListBiz : SavableListReportQueryBiz<ConPayQueryListBiz, ConPayQueryItemBiz>
    {
        private string _ContractType = "";

        /// <summary>
        /// 合同类别名称，与付款记录的 ContractType 相同
        /// </summary>
        public string ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }

        protected override void DataPortal_Fetch(ConPayQueryListBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The subquery keeps departments whose dt_wbs starts with the project's dt_wbs. For a
            // project coded 0102, rows coded 0102 and 010203 match, but 0103 does not.
            string sql = "SELECT p.ID, p.PrjName, p.MyUnitName, p.CorpReceiveMoney, p.ManReceiveMoney, p.ContractCode, p.ContractID, p.ContractName, " +
                "p.PayStyle, p.MoneyStyle, p.PayMoney, p.BizDate, p.Memo FROM YWHT_ContractPay p " +
                "WHERE p.ContractType=@ContractType AND p.BizDate>=@BeginDate AND p.BizDate<@EndDate AND p.PRjID IN " +
                "(SELECT a.dt_deptID FROM usys_dept a, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID=@PrjId) b WHERE b.dt_wbs=LEFT(a.dt_wbs, LEN(b.dt_wbs))) " +
                "ORDER BY p.BizDate, p.ContractCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ContractType", DbType.String, biz.ContractType ?? string.Empty);
            db.AddInParameter(cmd, "@BeginDate", DbType.DateTime, biz.Period.BeginDate.Date);
            // The start is the begin day at midnight and is inclusive. The end is midnight after
            // the end day and is exclusive, so every payment on the end day is included whatever
            // its time.
            db.AddInParameter(cmd, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date.AddDays(1));
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            ResultList.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConPayQueryItemBiz item = new ConPayQueryItemBiz();
                item.Id = dr.GetString("ID");
                item.PrjName = dr.GetString("PrjName");
                item.UnitName = dr.GetString("MyUnitName");
                // CorpReceiveMoney is stored in UnitName1 and ManReceiveMoney in Person.
                item.UnitName1 = dr.GetString("CorpReceiveMoney");
                item.Person = dr.GetString("ManReceiveMoney");
                item.ContractCode = dr.GetString("ContractCode");
                item.ContractId = dr.GetString("ContractID");
                item.ContractName = dr.GetString("ContractName");
                item.PayMode = dr.GetString("PayStyle");
                item.PayType = dr.GetString("MoneyStyle");
                // SafeDataReader reads a NULL PayMoney as 0.
                item.PayMoney = dr.GetDecimal("PayMoney");
                // BizDate is kept as a yyyy-MM-dd string, so the time of day is dropped.
                item.BizDate = dr.GetSmartDate("BizDate").ToString("yyyy-MM-dd");
                item.Memo = dr.GetString("Memo");
                item.DoMarkAsChild();
                ResultList.Add(item);
            }
            ResultList.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
