/*
 * Builds a report of confirmed subcontract monthly balances for a project and every department
 * below it in the department tree. It covers a date range and can be limited to one subcontract
 * type. The query object carries its own filters: DataPortal_Fetch reads PrjId, Period and FBType
 * from the instance passed in and appends one result object per row to ResultList.
 */
using System;
using System.Text;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable()]
    public class FBContractBalanceQueryListBiz :  SavableListReportQueryBiz<FBContractBalanceQueryListBiz, FenbaoContractMonthBalanceInstanceBiz>
    {

        public int FBType
        {
            get
            {
                return _FBType;
            }
            set
            {
                _FBType = value;
            }
        }


        /// <summary>
        /// -1 means no type filter; any other value limits rows to pacts whose FA_FenBaoType equals
        /// it.
        /// </summary>
        private int _FBType = -1;


        protected override void DataPortal_Fetch(FBContractBalanceQueryListBiz biz)
        {
            Database dtbase = DatabaseFactory.CreateDatabase("Jalvovia");

            string cmdText = "";


            // With a type given, the WHERE test on b.FA_FenBaoType also drops balances without a
            // matching pact, which the left join would otherwise keep with a null type. Both texts
            // select departments by wbs prefix: if @PrjId has wbs 0012, departments at 0012 and
            // 001203 are included. BETWEEN includes both end dates.
            if (biz.FBType == -1)
                cmdText = @"Select a.*,b.FA_FenBaoType as FenBaoType from JS_FenbaoMonthBalanceConfirm a left Join YWHT_FBPact b on a.ContractId=b.FA_Id   where  a.MonthDate between @BeginDate and @EndDate and a.PrjId in (  select dt_deptID as ID from usys_dept a ,  (select dt_wbs from usys_dept where dt_deptID=@PrjId) b   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";

            else
                cmdText = @"Select a.*,b.FA_FenBaoType as FenBaoType from JS_FenbaoMonthBalanceConfirm a left Join YWHT_FBPact b on a.ContractId=b.FA_Id   where b.FA_FenBaoType=@FenBaoType and  a.MonthDate between @BeginDate and @EndDate and a.PrjId in (  select dt_deptID as ID from usys_dept a ,  (select dt_wbs from usys_dept where dt_deptID=@PrjId) b   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";




            DbCommand command = dtbase.GetSqlStringCommand(cmdText);
            dtbase.AddInParameter(command, "@PrjId", DbType.String, biz.PrjId);
            dtbase.AddInParameter(command, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            dtbase.AddInParameter(command, "@EndDate", DbType.Date, biz.Period.EndDate);
            // This parameter is added in both cases; the unfiltered text does not reference it.
            dtbase.AddInParameter(command, "@FenBaoType", DbType.Int32, biz.FBType);

            SafeDataReader reader = new SafeDataReader(dtbase.ExecuteReader(command));
            while (reader.Read())
            {
                FenbaoContractMonthBalanceInstanceBiz item = new FenbaoContractMonthBalanceInstanceBiz();
                item.Id = reader.GetString("Id");
                item.PrjId = reader.GetString("PrjId");
                item.PrjName = reader.GetString("PrjName");
                item.ContractCode = reader.GetString("ContractCode");
                item.ContractId = reader.GetString("ContractId");
                item.ContractName = reader.GetString("ContractName");
                item.BizYear = reader.GetInt32("BizYear");
                item.BizMonth = reader.GetInt32("BizMonth");
                item.UnitId = reader.GetString("UnitId");
                item.UnitCode = reader.GetString("UnitCode");
                // The unit name is read from the BuildUnit column.
                item.UnitName = reader.GetString("BuildUnit");
                item.JiafangProjectValue = (double)reader.GetDecimal("JiafangProjectValue");
                item.JiafangCompensationValue = (double)reader.GetDecimal("JiafangCompensationValue");
                item.JiafangChangeValue = (double)reader.GetDecimal("JiafangChangeValue");
                item.PreMoney = (double)reader.GetDecimal("PreMoney");
                item.QualityMoney = (double)reader.GetDecimal("QualityMoney");
                item.MatMoney = (double)reader.GetDecimal("MatMoney");
                item.TaxMoney = (double)reader.GetDecimal("TaxMoney");
                item.OtherMoney = (double)reader.GetDecimal("OtherMoney");
                item.Memo = reader.GetString("Memo");
                // Convert.ToString gives an empty string when the type is null, as happens for
                // balances without a matching pact.
                item.FenBaoType = Convert.ToString(reader.GetValue("FenBaoType"));

                ResultList.Add(item);

            }
            reader.Close();

        }


    }
}
