/*
 * Fetches contract-measurement report rows for one project and period from one of two stored
 * procedures into ResultList. Flag chooses between ST_CostFactInput2Calc_Machine and
 * ST_CostFactInput2Calc_ZZC. The criteria object passed to DataPortal_Fetch supplies the project,
 * period and code as parameters. Each result row is copied into a ContractCostQueryItem, with
 * PrjName from the criteria and BizDate from the fetching instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Validation;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 合同计量总汇与单机计量总汇
    /// </summary>
    [Serializable()]
    public class ContractCostQueryItemByMachine : SavableListReportQueryBiz<ContractCostQueryItemByMachine, ContractCostQueryItem>
    {
        /// <summary>
        /// Defaults to 0, which selects ST_CostFactInput2Calc_Machine; a value of 1 selects
        /// ST_CostFactInput2Calc_ZZC.
        /// </summary>
        private int _Flag = 0;
        public int Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                _Flag = value;
            }
        }
        protected override void DataPortal_Fetch(ContractCostQueryItemByMachine biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = null;
            // Whichever procedure Flag picks must return every column read below, because one loop
            // reads the results of both.
            if (biz.Flag == 0)
                cmd = db.GetStoredProcCommand("ST_CostFactInput2Calc_Machine");  //在成本测算利润表页面点击查看调用的视图 (合同计量总汇)
            if (biz.Flag == 1)
                cmd =  db.GetStoredProcCommand("ST_CostFactInput2Calc_ZZC");     //在月经营业务查询页面点击查看调用的视图 (单机计量)
            
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            // Dates are sent as yyyy-MM-dd strings, so the time of day is dropped.
            db.AddInParameter(cmd, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            // Only four parameters are sent; unlike the subcontractor query, there is no
            // @FenBaoType.
            db.AddInParameter(cmd, "@Code", System.Data.DbType.String, biz.Code);

            // SafeDataReader turns DBNull into defaults, so null text reads as an empty string and
            // a null amount reads as 0.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                ContractCostQueryItem item = new ContractCostQueryItem();
                item.Id = sdr.GetString("Id");
                item.PrjName = biz.PrjName;
                item.UnitName = sdr.GetString("UnitName");
                item.BizYear = sdr.GetInt32("BizYear");
                item.BizMonth = sdr.GetInt32("BizMonth");
                item.ContractId = sdr.GetString("ContractId");
                item.ContractName = sdr.GetString("ContractName");
                item.JiafangProjectValue = sdr.GetDecimal("JiafangProjectValue");
                item.JiafangChangeValue = sdr.GetDecimal("JiafangChangeValue");
                item.JiafangCompensationValue = sdr.GetDecimal("JiafangCompensationValue");
                item.JiafangAffirmValue = sdr.GetDecimal("JiafangAffirmValue");
                item.OtherMoney = sdr.GetDecimal("OtherMoney");
                item.TaxMoney = sdr.GetDecimal("TaxMoney");
                item.ScheduleDescription = sdr.GetString("ScheduleDescription");
                item.Memo = sdr.GetString("Memo");
                // BizDate is taken from this instance rather than from biz or the row, so all rows
                // share it.
                item.BizDate = BizDate;
                ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
