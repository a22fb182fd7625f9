/*
 * Report queries over contract balance data, where each list's DataPortal_Fetch receives the query
 * object itself and reads its PrjId and Period as criteria. Several lists find matching record Ids
 * first, then load each full instance through that type's static Get, one extra query per row.
 * Others build their items directly from the selected columns. The project filter, where used,
 * spans the project and every department whose WBS code starts with the project's WBS code.
 * ZLContractFinalBalanceQueryItem is the row type that ZLContractFinalBalanceQueryListBizEx builds
 * from a joined contract query.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Jalvovia.Core.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;
using System.Data;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class ZLContractBalanceQueryListBiz
        : SavableListReportQueryBiz<ZLContractBalanceQueryListBiz, ZLContractMonthBalanceInstanceBiz>
    {
        /// <summary>
        /// Returns the monthly contract balance confirmations whose MonthDate falls in the period,
        /// for the project and its sub-departments.
        /// </summary>
        protected override void DataPortal_Fetch(ZLContractBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // BETWEEN includes both ends of the period. The inner query takes the project's dt_wbs
            // and keeps every department whose dt_wbs begins with it. Example: with 'A01', both
            // 'A01' and 'A0102' match, but 'A02' does not.
            string sql = "Select Id from JS_ZLContractMonthBalanceConfirm where  MonthDate between @BeginDate and @EndDate "
                + " and PrjId in "
                + " ("
                + " select dt_deptID as ID from usys_dept a ,"
                + " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "
                + "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            // The reader stays open while each Get below runs its own query for the current Id.
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                // Each Id is fetched with a separate query. A record whose Get throws fails the
                // fetch, so no record is left out of the report unseen.
                try
                {
                    this.ResultList.Add
                        (ZLContractMonthBalanceInstanceBiz.Get(dataReader.GetString("Id")));
                }
                catch (Exception e)
                { throw; }
            }

            dataReader.Close();
        }
    }

    [Serializable]
    public class ZLContractBalanceQueryByContractIdListBiz
        : SavableListReportQueryBiz<ZLContractBalanceQueryByContractIdListBiz, ZLContractMonthBalanceInstanceBiz>
    {
        private string _ContractId;
        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }
        /// <summary>
        /// Builds each instance straight from the row's columns instead of calling Get. Only rows
        /// with exactly this PrjId and ContractId are returned, not sub-departments.
        /// </summary>
        protected override void DataPortal_Fetch(ZLContractBalanceQueryByContractIdListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // MonthDate is bounded only above by @EndDate, so every month up to the end date is
            // returned.
            string sql = "Select Id,UnitName,BizYear,BizMonth,ContractCode,ContractName,"
                            + @"JiafangProjectValue,JiafangCompensationValue,
                            JiafangChangeValue,TaxMoney,OtherMoney,ScheduleDescription,Memo 
                             from JS_ZLContractMonthBalanceConfirm where prjid =@Prjid and ContractID=@ContractId and "
                + " MonthDate <= @EndDate  ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                try
                {
                    // The instance is filled field by field from the same row. The decimal money
                    // columns are converted to double.
                    ZLContractMonthBalanceInstanceBiz instance = new ZLContractMonthBalanceInstanceBiz();
                    instance.Id = dataReader.GetString("Id");
                    instance.UnitName = dataReader.GetString("UnitName");
                    instance.BizYear = dataReader.GetInt32("bizYear");
                    instance.BizMonth = dataReader.GetInt32("BizMonth");
                    instance.ContractCode = dataReader.GetString("ContractCode");
                    instance.ContractName = dataReader.GetString("ContractName");
                    instance.JiafangProjectValue = (double)dataReader.GetDecimal("JiafangProjectValue");
                    instance.JiafangCompensationValue = (double)dataReader.GetDecimal("JiafangCompensationValue");
                    instance.JiafangChangeValue = (double)dataReader.GetDecimal("JiafangChangeValue");
                    instance.TaxMoney = (double)dataReader.GetDecimal("TaxMoney");
                    instance.OtherMoney = (double)dataReader.GetDecimal("OtherMoney");
                    instance.ScheduleDescription = dataReader.GetString("ScheduleDescription");
                    instance.Memo = dataReader.GetString("Memo");
                    this.ResultList.Add(instance);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            dataReader.Close();
        }
    }


    [Serializable]
    public class ZLContractFinalBalanceQueryListBiz
        : SavableListReportQueryBiz<ZLContractFinalBalanceQueryListBiz, ZLContractFinalBalanceInstanceBiz>
    {
        /// <summary>
        /// Loads every final balance confirmation of the project and its sub-departments, with no
        /// date filter.
        /// </summary>
        protected override void DataPortal_Fetch(ZLContractFinalBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Same WBS-prefix subtree filter as the monthly query, applied to
            // JS_ZLContractFinalBalanceConfirm.
            string sql = "Select Id from JS_ZLContractFinalBalanceConfirm where prjid in "
                + " ("
                + " select dt_deptID as ID from usys_dept a ,"
                + " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "
                + "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                // A record whose Get throws is left out of the result, and the loop goes on to the
                // next Id.
                try
                {
                    this.ResultList.Add
                        (ZLContractFinalBalanceInstanceBiz.Get(dataReader.GetString("Id")));
                }
                catch (Exception e)
                { }
            }

            dataReader.Close();
        }
    }

    /// <summary>
    /// One contract row of the final balance report. The fetch fills its stored amounts, and the
    /// read-only properties derive totals, the difference and the rates from them.
    /// </summary>
    [Serializable]
    public class ZLContractFinalBalanceQueryItem
        : BusinessBase<ZLContractFinalBalanceQueryItem>
        , Core.Interface.IContract
    {
        /// <summary>
        /// None of the setters in this class calls into the base class, so an assignment changes
        /// only the field.
        /// </summary>
        private string _PrjId;
        private string _ContractId;


        private string _ContractCode;
        private string _ContractName;
        private string _ContractType;


        private string _YiFangId;
        private string _YiFangName;

        private decimal _ContractMoney = 0;
        private decimal _ProtocolMoney = 0;

        private decimal _TotalJiaFangShouldPayValue;

        private SmartDate _FinalBalanceDate;
        private decimal _FinalBalanceMoney;

        [PropertyBind("差额(结算-预结)", 120, true, 6)]
        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal BalanceSubMoney
        {
            // Final amount minus accumulated pre-balance. Example: 100 final and 80 pre-balanced
            // give 20, and a pre-balance above the final gives a negative value.
            get { return this.FinalBalanceMoney - this.TotalJiaFangShouldPayValue; }
        }

        public string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                if (_PrjId != value)
                {
                    _PrjId = value;
                }
            }
        }
        public string ContractId
        {
            get
            {
                return _ContractId;
            }
            set
            {
                if (_ContractId != value)
                {
                    _ContractId = value;
                }
            }
        }

        [PropertyBind("合同编码", 120, true, 0)]
        public string ContractCode
        {
            get
            {
                return this._ContractCode;
            }
            set
            {
                if (this._ContractCode != value)
                {
                    this._ContractCode = value;
                }
            }
        }

        [PropertyBind("合同名称", 200, true, 1)]
        [Summary(SummaryType.Count, "结算比例 {0}")]
        public virtual string ContractName
        {
            get
            {
                return this._ContractName;
            }
            set
            {
                if (this._ContractName != value)
                {
                    this._ContractName = value;
                }
            }
        }

        [PropertyBind("类别", 60, true, 2)]
        public virtual string ContractType
        {
            get
            {
                return _ContractType;
            }
            set
            {
                if (_ContractType != value)
                {
                    _ContractType = value;
                }
            }
        }

        public string YiFangId
        {
            get
            {
                return _YiFangId;
            }
            set
            {
                if (_YiFangId != value)
                {
                    _YiFangId = value;
                }
            }
        }
        [PropertyBind("乙方名称", 160, true, 3)]
        public string YiFangName
        {
            get
            {
                return _YiFangName;
            }
            set
            {
                if (_YiFangName != value)
                {
                    _YiFangName = value;
                }
            }
        }
        [PropertyBind("合同价款", 100, true, 5)]
        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal ContractMoney
        {
            get
            {
                return _ContractMoney;
            }
            set
            {
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                }
            }
        }

        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        [PropertyBind("补充协议额", 100, true, 5)]
        public decimal ProtocolMoney
        {
            get
            {
                return _ProtocolMoney;
            }
            set
            {
                if (_ProtocolMoney != value)
                {
                    _ProtocolMoney = value;
                }
            }
        }


        [PropertyBind("合同总额", 100, true, 5)]
        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal ContractTotalMoney
        {
            get
            {
                // Base contract price plus the summed supplementary agreements. Both amounts start
                // at 0, so a contract with no agreements totals its own price.
                return this._ProtocolMoney + this._ContractMoney;
            }
        }

        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        [PropertyBind("累计预结算金额", 140, true, 5)]
        public decimal TotalJiaFangShouldPayValue
        {
            get
            {
                return _TotalJiaFangShouldPayValue;
            }
            set
            {
                if (_TotalJiaFangShouldPayValue != value)
                {
                    _TotalJiaFangShouldPayValue = value;
                }
            }
        }
        [PropertyBind("结算日期", 120, true, 5)]
        public SmartDate FinalBalanceDate
        {
            get
            {
                return this._FinalBalanceDate;
            }
            set
            {
                this._FinalBalanceDate = value;
            }
        }
        [PropertyBind("结算金额", 120, true, 5)]
        [Summary(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal FinalBalanceMoney
        {
            get
            {
                return _FinalBalanceMoney;
            }
            set
            {
                if (_FinalBalanceMoney != value)
                {
                    _FinalBalanceMoney = value;
                }
            }
        }

        public decimal FinalBalanceRate
        {
            get
            {
                // The zero check avoids a decimal division by zero and reports 0 instead. Example:
                // final 45 against total 120 gives 37.50, rounded to two places with Math.Round's
                // default to-even rule.
                if (this.ContractTotalMoney != 0)
                    return Math.Round(this._FinalBalanceMoney / this.ContractTotalMoney * 100, 2);
                else
                    return 0;
            }
        }

        public decimal PreBalanceRate
        {
            get
            {
                // Same formula as FinalBalanceRate but on the accumulated pre-balance. Example:
                // pre-balance 60 against total 120 gives 50.00.
                if (this.ContractTotalMoney != 0)
                    return Math.Round(this.TotalJiaFangShouldPayValue / this.ContractTotalMoney * 100, 2);
                else
                    return 0;
            }
        }

    }
    [Serializable]
    public class ZLContractFinalBalanceQueryListBizEx
        : SavableListReportQueryBiz<ZLContractFinalBalanceQueryListBizEx, ZLContractFinalBalanceQueryItem>
    {
        /// <summary>
        /// Returns one row per contract record of the project, joined with its pre-balance sum,
        /// final balance sum, latest final date and supplementary agreement total.
        /// </summary>
        protected override void DataPortal_Fetch(ZLContractFinalBalanceQueryListBizEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Subquery b sums JiaFangShouldPayValue per contract over all monthly confirmations,
            // and c sums FinalBalanceMoney and takes the latest BizDate per contract. Subquery aa
            // sums FA_PactMoney of the project's rows whose FA_MPactID points at this contract.
            // Rows whose fa_ProtocolFlag is anything other than 0, including null, are labelled
            // '协议', and they are also listed themselves because the outer filter is only Fa_prjid.
            string sql = @"	SELECT [FA_ID] as ContractId 
      ,[FA_PactName] as ContractName
      ,[FA_PactNo] as ContractCode
 
      ,[FA_PrjId] as PrjId
              
        ,[FA_SupplyUnit] as YiFangName
         ,[FA_SupplyUnitID] as YiFangID
 
,case [fa_ProtocolFlag] when 0 then '合同' else '协议' end 
 as ContractType
, FA_PactMoney as ContractMoney
	,aa.ProtocolMoney
    ,b.JiaFangShouldPayValue as TotalJiaFangShouldPayValue  
	,c.FinalBalanceMoney as  FinalBalanceMoney
	,c.BizDate as FinalBalanceDate
  FROM [YWHT_ZLPact] a 
   left Join
  ( select a.Contractid,sum(a.JiaFangShouldPayValue) as JiaFangShouldPayValue 
 from   JS_ZLcontractMonthBalanceConfirm a   group by a.contractid 
 )b on a.fa_id=b.contractid
 left Join  
 (
 select a.Contractid, max(a.BizDate) as BizDate ,sum(a.FinalBalanceMoney) as FinalBalanceMoney 
 from   JS_ZLcontractFinalBalanceConfirm a    group by a.contractid
 )c on a.fa_id=c.contractid
 left join 
 (select  FA_MPactID as ContractID, sum(FA_PactMoney) as ProtocolMoney 
 from YWHT_ZLPact where Fa_prjid =@Prjid 
         group by FA_MPactID) 
 aa 
 on a.[FA_ID]=aa.ContractID 
  where Fa_prjid =@Prjid   ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                ZLContractFinalBalanceQueryItem item = new ZLContractFinalBalanceQueryItem();

                item.ContractId = dataReader.GetString("ContractId");
                item.ContractCode = dataReader.GetString("ContractCode");
                item.ContractName = dataReader.GetString("ContractName");
                item.ContractType = dataReader.GetString("ContractType");
                item.PrjId = dataReader.GetString("PrjId");
                item.YiFangName = dataReader.GetString("YiFangName");
                item.YiFangId = dataReader.GetString("YiFangId");
                // The left joins leave these columns null for a contract without matching rows.
                // Skipping the null case keeps the item's default of 0.
                if (!dataReader.IsDBNull("ContractMoney"))
                    item.ContractMoney = dataReader.GetDecimal("ContractMoney");
                if (!dataReader.IsDBNull("ProtocolMoney"))
                    item.ProtocolMoney = dataReader.GetDecimal("ProtocolMoney");
                if (!dataReader.IsDBNull("TotalJiaFangShouldPayValue"))
                    item.TotalJiaFangShouldPayValue = dataReader.GetDecimal("TotalJiaFangShouldPayValue");
                if (!dataReader.IsDBNull("FinalBalanceMoney"))
                    item.FinalBalanceMoney = dataReader.GetDecimal("FinalBalanceMoney");
                // A contract without a final balance row gives a null BizDate. SafeDataReader
                // turns that into an empty SmartDate rather than failing.
                item.FinalBalanceDate = dataReader.GetSmartDate("FinalBalanceDate");

                this.ResultList.Add(item);
            }

            dataReader.Close();
        }
    }
    /// <summary>
    /// 合同结算扩展 ，可以显示材料表数据
    /// </summary>
    [Serializable]
    public class ZLContractBalanceQueryListBizEx
        : SavableListReportQueryBiz<ZLContractBalanceQueryListBizEx, ZLContractMonthBalanceInstanceBizEx>
    {
        /// <summary>
        /// Same Id query and project subtree filter as ZLContractBalanceQueryListBiz, but each Id
        /// loads the extended monthly instance type.
        /// </summary>
        protected override void DataPortal_Fetch(ZLContractBalanceQueryListBizEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "Select Id from JS_ZLContractMonthBalanceConfirm where  MonthDate between @BeginDate and @EndDate "
                + " and PrjId in "
                + " ("
                + " select dt_deptID as ID from usys_dept a ,"
                + " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "
                + "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                // A failing Get is rethrown, so the whole fetch fails instead of returning a
                // partial list.
                try
                {
                    this.ResultList.Add
                        (ZLContractMonthBalanceInstanceBizEx.Get(dataReader.GetString("Id")));
                }
                catch (Exception e)
                { throw; }
            }

            dataReader.Close();
        }
    }


    /// <summary>
    /// 机械结算扩展，包含材料表数据
    /// </summary>
    [Serializable]
    public class ZLMachineBalanceQueryListBizEx
        : SavableListReportQueryBiz<ZLMachineBalanceQueryListBizEx, ZLMachineMonthBalanceInstanceBizEx>
    {
        /// <summary>
        /// Finds monthly machine balance confirmations in the period for the project and its
        /// sub-departments, then loads each one through the extended instance's Get.
        /// </summary>
        protected override void DataPortal_Fetch(ZLMachineBalanceQueryListBizEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "Select Id from JS_ZLMachineMonthBalanceConfirm where  MonthDate between @BeginDate and @EndDate "
                + " and PrjId In "
                + " ("
                + " select dt_deptID as ID from usys_dept a ,"
                + " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "
                + "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                // A record whose Get throws is skipped without notice, so the result may hold
                // fewer items than the query returned.
                try
                {
                    this.ResultList.Add
                        (ZLMachineMonthBalanceInstanceBizEx.Get(dataReader.GetString("Id")));
                }
                catch (Exception e)
                { }
            }

            dataReader.Close();
        }
    }

    /// <summary>
    /// 机械结算扩展，包含材料表数据
    /// </summary>
    [Serializable]
    public class ZLMachineBalanceQueryListBizEx1
        : SavableListReportQueryBiz<ZLMachineBalanceQueryListBizEx1, ZLMachineMonthBalanceInstanceBizEx1>
    {
        /// <summary>
        /// Same query as ZLMachineBalanceQueryListBizEx, but each result uses the Ex1 instance
        /// type.
        /// </summary>
        protected override void DataPortal_Fetch(ZLMachineBalanceQueryListBizEx1 biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "Select Id from JS_ZLMachineMonthBalanceConfirm where  MonthDate between @BeginDate and @EndDate "
                + " and PrjId in "
                + " ("
                + " select dt_deptID as ID from usys_dept a ,"
                + " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "
                + "  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));

            while (dataReader.Read())
            {
                try
                {
                    ZLMachineMonthBalanceInstanceBizEx1 instance = ZLMachineMonthBalanceInstanceBizEx1.Get(dataReader.GetString("Id"));
                    // The loaded detail list is cleared before the instance is added, so each
                    // result keeps only its own fields.
                    instance.DetailList = null;
                    this.ResultList.Add(instance);
                }
                catch (Exception e)
                { }
            }

            dataReader.Close();
        }
    }
}
