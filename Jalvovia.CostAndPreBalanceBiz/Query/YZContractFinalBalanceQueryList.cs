/*
 * Builds report lists of project settlement figures. Each list's DataPortal_Fetch runs one SQL
 * query for the project in biz.PrjId and turns each result row into a new item added to
 * ResultList. The summary list and the per-confirmation detail list share
 * YZContractFinalBalanceItem, whose PropertyBind and Summary attributes give the column captions,
 * order and the count or sum shown for a column. The _SM list fills
 * YZContractFinalBalanceInstanceBiz_SM, and the _JY list fills its own item type. Three of the
 * four fetches select projects by a wbs prefix, so one id covers a whole sub-tree, while the
 * detail list matches one project only. Every fetch opens the "Jalvovia" database, binds its
 * parameters, reads through a SafeDataReader and closes it.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla.Data;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    #region   月咱的异步加载方式

    /// <summary>
    /// 合同总价、总造价、总负债、总收款
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceItem : BaseInfoBiz<YZContractFinalBalanceItem>
    {
        /// <summary>
        /// Unlike the properties below, PrjId carries no PropertyBind attribute. The fetches fill
        /// it from the project id column of their query.
        /// </summary>
        private string _PrjId;
        /// <summary>
        /// 工程项目编号
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            // A plain assignment with no PropertyHasChanged call, as in every setter of this item.
            // The _JY item below instead calls PropertyHasChanged when a value differs.
            set {
             _PrjId = value; 
            }
        }


        private string _PrjName;
        /// <summary>
        /// The last PropertyBind argument sets the column's place and runs from 1 to 16 across this
        /// item. FinishDate, FinishYear and IsHasBalance all use 4. The Count summary formats the
        /// number of rows with "{0:g}条".
        /// </summary>
        [PropertyBind("工程项目名称", 120, true, 1)]
        [Summary(SummaryType.Count, "{0:g}条")]
        [HyperLink]
        public string PrjName
        {
            get { return _PrjName; }
            set {
                _PrjName = value;
            }
        }


        /// <summary>
        /// The summary fetch fills this from the contract owner name in subquery b. The detail
        /// fetch fills it from the confirmation's UnitName.
        /// </summary>
        private string _JiaFangName;
        /// <summary>
        /// 甲方单位
        /// </summary>
        [PropertyBind("业主名称", 120, true, 2)]
        public string JiaFangName
        {
            get { return _JiaFangName; }
            set {
                _JiaFangName = value;
            }
        }

        /// <summary>
        /// Read from the BigCostomer column. In the summary fetch that column is max() over the
        /// project's confirmation rows for one unit.
        /// </summary>
        private string _BigCustomer;
        /// <summary>
        /// 大客户
        /// </summary>
        [PropertyBind("大客户", 120, true, 3)]
        public string BigCustomer
        {
            get { return _BigCustomer; }
            set { _BigCustomer = value; }
        }

        /// <summary>
        /// Held as text. Both fetches write it as yyyy-MM-dd, or as "" when the project has no end
        /// date, and FinishYear parses it back.
        /// </summary>
        private string finishDate;
        /// <summary>
        /// 竣工时间
        /// </summary>
        [PropertyBind("实际竣工日期", 100, true, 4)]
        public string FinishDate
        {
            get { return this.finishDate; }
            set { this.finishDate = value; }
        }

        /// <summary>
        /// 竣工年度
        /// </summary>
        [PropertyBind("实际竣工年度", 100,true,4)]
        public string FinishYear
        {
            // Has no setter or backing field. The year is recomputed from FinishDate on every
            // read, so it follows any later change to that text.
            get
            {
                if (!string.IsNullOrEmpty(FinishDate))
                {
                    // Expects a date string such as the yyyy-MM-dd the fetches write. Text that
                    // Convert.ToDateTime cannot parse throws a FormatException.
                    return Convert.ToDateTime(FinishDate).Year.ToString();
                }

                // No finish date gives an empty year rather than a default one.
                return string.Empty;
            }
        }

        /// <summary>
        /// Holds one of the two literals produced by the queries. Only the row count is summarised,
        /// through the "结算比例{0}" format.
        /// </summary>
        private string _IsHasBalance;
        /// <summary>
        /// 是否已经结算
        /// </summary>
        [PropertyBind("结算情况", 100, true, 4)]
        [Summary(SummaryType.Count, "结算比例{0}")]
        public string IsHasBalance
        {
            get { return this._IsHasBalance; }
            set { this._IsHasBalance = value; }
        }


        /// <summary>
        /// In both fetches the value is already divided by 10000 in SQL, so it is in ten-thousand
        /// units. The Sum summary adds it across every row shown.
        /// </summary>
        private decimal _ContractMoney;
        /// <summary>
        /// 合同金额(万元)
        /// </summary>
        [PropertyBind("合同造价（万元）", 120, true, 5)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ContractMoney
        {
            get { return this._ContractMoney; }
            set { this._ContractMoney = value; }
        }

        /// <summary>
        /// In the summary fetch this comes from subquery d, summed as stored. In the detail fetch
        /// it is 0 on settled rows.
        /// </summary>
        private decimal _WinMoney;
        /// <summary>
        /// 争取结算
        /// </summary>
        [PropertyBind("争取结算金额（万元）", 120, true, 6)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal WinMoney
        {
            get { return this._WinMoney; }
            set { this._WinMoney = value; }
        }

        /// <summary>
        /// Filled like WinMoney: from subquery d in the summary fetch, and 0 on settled rows of the
        /// detail fetch.
        /// </summary>
        private decimal _EnsureMoney;
        /// <summary>
        /// 确保结算
        /// </summary>
        [PropertyBind("确保结算金额（万元）", 120, true, 7)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal EnsureMoney
        {
            get { return this._EnsureMoney; }
            set { this._EnsureMoney = value; }
        }

        /// <summary>
        /// Comes from the TotalActualMoney of the unsettled-confirmation table in both fetches. It
        /// is 0 on settled rows of the detail list.
        /// </summary>
        private decimal _TotalActualMoney;
        /// <summary>
        /// 结算成本
        /// </summary>
        [PropertyBind("未封闭完全成本（万元）", 120, true, 8)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal TotalActualMoney
        {
            get { return this._TotalActualMoney; }
            set { this._TotalActualMoney = value; }
        }

        /// <summary>
        /// FinalBalanceMoney from the settled-confirmation table, taken as stored. ComeInRate uses
        /// it as its divisor.
        /// </summary>
        private decimal balanceMoney;
        /// <summary>
        /// 最终结算额
        /// </summary>
        [PropertyBind("结算金额（万元）", 120, true, 9)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal BalanceMoney
        {
            get { return this.balanceMoney; }
            set { this.balanceMoney = value; }
        }

        /// <summary>
        /// Filled from SealActualMoney of the settled-confirmation table. It is 0 on unsettled rows
        /// of the detail list.
        /// </summary>
        private decimal _ActualCost;
        /// <summary>
        /// 已封闭成本
        /// </summary>
        [PropertyBind("已封闭完全成本（万元）", 120, true, 10)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ActualCost
        {
            get { return this._ActualCost; }
            set { this._ActualCost = value; }
        }

        /// <summary>
        /// 收款比例
        /// </summary>
        [PropertyBind("收款比例(收款/结算额)", 120, true, 14)]
        public decimal ComeInRate
        {
            // Has no Summary attribute, unlike the amounts, and no setter. It is derived on every
            // read from the two stored amounts.
            get {
                // Received money as a percentage of the settled amount, rounded to two places. For
                // example, 45 received on 120 settled gives 37.50. Returns 0 when nothing is
                // settled, which avoids a divide-by-zero and covers every unsettled row.
                if (BalanceMoney != 0)
                    return Math.Round(ComeInMoney / BalanceMoney * 100, 2);
                else
                    return 0;
            }
        }
        
        /// <summary>
        /// Text, not a date. In the summary fetch it is max(BizDate) for the project and unit. The
        /// detail fetch writes '' for unsettled rows.
        /// </summary>
        private string _BizDate;
        /// <summary>
        /// 结算完成日期
        /// </summary>
        [PropertyBind("结算完成日期",100,true,11)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        /// <summary>
        /// Income rows with workflowend=1 only, summed per project and divided by 10000 in SQL. A
        /// project with no such rows reads as 0.
        /// </summary>
        private decimal _ComeInMoney;
        /// <summary>
        /// 已收款
        /// </summary>
        [PropertyBind("已收款（万元）",120,true,13)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ComeInMoney
        {
            get { return _ComeInMoney; }
            set { _ComeInMoney = value; }
        }

        /// <summary>
        /// The summary fetch stores the later of the settled and unsettled entry dates. The detail
        /// fetch stores each row's own entry date.
        /// </summary>
        private string _ReportDate;
        /// <summary>
        /// 录入日期
        /// </summary>
        [PropertyBind("录入日期", 120, true, 16)]
        public string ReportDate
        {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }

    }



    /// <summary>
    /// 项目完成情况数据集合
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceQueryList : SavableListReportQueryBiz<YZContractFinalBalanceQueryList, YZContractFinalBalanceItem>
    {
        /// <summary>
        /// Fills the summary list for biz.PrjId and every project below it. Normally this is one
        /// row per project, more when a source has several names for it.
        /// </summary>
        protected override void   DataPortal_Fetch(YZContractFinalBalanceQueryList  biz)
        {
           // Enterprise Library resolves "Jalvovia" as a named connection entry in the
           // application's configuration.
           Database db   = DatabaseFactory.CreateDatabase("Jalvovia");

            // Amounts from subqueries b and e are divided by 10000 to give ten-thousand units,
            // matching the 万元 labels. The sums from c and d are taken as stored. Each of b, c and
            // d groups by project together with an owner or unit name. A project with two names in
            // one source therefore returns one row per name combination, and the outer joins
            // repeat the other columns on each row. c.FinalBalanceMoney is null only when c has no
            // row for the project, because the inner isnull turns an all-null sum into 0. A
            // confirmation with no amount still shows '已结'.
            string sql = @"select a.prjId,a.PrjName,b.JiaFangName,c.BigCostomer,a.RealEndDate ,b.ContractMoney,c.SelfBuildingMoney , 
                         case  When  c.FinalBalanceMoney is null  then '未结' else '已结' end as IsBalance ,c.BizDate,c.ReportDate,
                         d.ReportDate as ReportDate1,c.FinalBalanceMoney,c.SelfMoney,c.SealActualMoney,
                            e.ComeInMoney,d.TotalActualMoney,d.EnsureMoney,d.WinMoney
                           From PSYS_PrjInfo a 

                          Left Join  
                          ( select FA_PrjId as PrjId,FA_JiaFangName as JiaFangName,sum(FA_PactMoney)/10000 as ContractMoney 
                             From YWHT_YZPACT a Group by a.FA_PrjId,a.FA_JiaFangName  )b on a.PrjId=b.PrjId

                          Left join 
                          ( select PrjId,UnitName,max(BizDate) as BizDate,max(ReportDate)as ReportDate,Sum(isnull(FinalBalanceMoney,0)) as FinalBalanceMoney,
                            max(BigCostomer) as BigCostomer,Sum(isnull(selfBuildingMoney,0)) as selfBuildingMoney,sum(isnull(SelfMoney,0)) as SelfMoney,
                            sum(isnull(SealActualMoney,0)) as SealActualMoney From Js_JiaFangFinalBalanceConfirm a 
                            Group by a.PrjId,a.UnitName ) c  on a.PrjId=c.PrjId

                          Left join 
                          ( select PrjId,UnitName,max(ReportDate) as ReportDate,Sum(isnull(WinMoney,0)) as WinMoney,sum(isnull(EnsureMoney,0)) as EnsureMoney,
                            sum(isnull(TotalActualMoney,0)) as TotalActualMoney From Js_JiaFangFinalNoBalanceConfirm a 
                            Group by a.PrjId,a.UnitName ) d on a.PrjId=d.PrjId

                          left Join 
                          ( select ProjectId as PrjId,isnull(sum(MP_LowerMoney),0)/10000 as ComeInMoney from Pm2j3.dbo.T_P_PIM_MoneyIncomeM where workflowend=1 group by ProjectId
                          )e on a.PrjId=e.PrjId  

                         where a.PrjId in 
                          ( select dt_deptID as ID from usys_dept a , 
                                        (select dt_wbs from usys_dept where dt_deptID=@PrjID) b  
                                        where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2 and Dt_deptFlag <=4 ) ";
            
            // The prefix filter first looks up the wbs of the dept whose id is the parameter. It
            // then keeps every dept whose wbs starts with that code, the dept itself included,
            // leaving out flag 2 and flags above 4. For example, a parent coded 0102 keeps 0102
            // and 010201 but not 0103.
            DbCommand command = db.GetSqlStringCommand(sql);
            // The id is bound as a string parameter rather than joined into the SQL text.
            db.AddInParameter(command, "@PrjId",DbType.String,biz.PrjId);
          


            // SafeDataReader returns empty strings, zero and empty dates for null columns instead
            // of throwing. Projects with no settlement confirmation therefore get a BalanceMoney
            // of 0 and a collection rate of 0.
            SafeDataReader DataReader = new  SafeDataReader(db.ExecuteReader(command));
            // One item per result row, in whatever order the database returns, since this query
            // has no order by.
            while (DataReader.Read())
            {
                // A fresh item per row, filled only through the plain setters above.
                YZContractFinalBalanceItem item = new  YZContractFinalBalanceItem();
            
                item.PrjId = DataReader.GetString("PrjId");
                item.PrjName = DataReader.GetString("PrjName");
                
                item.JiaFangName=DataReader.GetString("JiaFangName"); 
                item.BigCustomer = DataReader.GetString("BigCostomer");
                // Formats the project's RealEndDate as yyyy-MM-dd, the form FinishYear later
                // parses.
                item.FinishDate = DataReader.GetSmartDate("RealEndDate") == null ? "" : DataReader.GetSmartDate("RealEndDate").ToString("yyyy-MM-dd");
                // Already converted to ten-thousand units by subquery b.
                item.ContractMoney = DataReader.GetDecimal("ContractMoney"); 

                // Either '已结' or '未结', as produced by the case expression in the query.
                item.IsHasBalance = DataReader.GetString("IsBalance");
                
                // A sum from subquery c, 0 when c has no row for the project. This value later
                // decides whether ComeInRate divides.
                item.BalanceMoney = DataReader.GetDecimal("FinalBalanceMoney");
                // Read as text, so the stored date form passes through to the grid unchanged.
                item.BizDate = DataReader.GetString("BizDate");
                // Keeps the later of the settled and unsettled entry dates. On a tie, or whenever
                // the first is not later, ReportDate1 is used.
                item.ReportDate = (SmartDate)DataReader.GetString("ReportDate") > (SmartDate)DataReader.GetString("ReportDate1") ? DataReader.GetString("ReportDate") : DataReader.GetString("ReportDate1");
                // SealActualMoney is taken as summed in c, without the 10000 division applied to b
                // and e.
                item.ActualCost = DataReader.GetDecimal("SealActualMoney");
                // Subquery e has already divided this by 10000.
                item.ComeInMoney = DataReader.GetDecimal("ComeInMoney");
                // The three amounts from subquery d are summed with isnull, so missing values
                // count as 0 before the sum.
                item.WinMoney = DataReader.GetDecimal("WinMoney");
                item.EnsureMoney = DataReader.GetDecimal("EnsureMoney");
                item.TotalActualMoney = DataReader.GetDecimal("TotalActualMoney");
                // ResultList belongs to the base report class. Each row is appended without
                // checking for repeats.
                ResultList.Add(item);
            }
            // Closes the reader once Read returns false.
            DataReader.Close();
        }
    }

    #endregion

    #region   实例级加载方式  已经取消

    /// <summary>
    /// 合同总价、总造价、总负债、总收款  实例级加载方式
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceQueryList_SM : SavableListReportQueryBiz<YZContractFinalBalanceQueryList_SM,YZContractFinalBalanceInstanceBiz_SM >
    {
        /// <summary>
        /// Lists raw confirmation rows for the project sub-tree within the Period of biz, one
        /// instance item per row, with no grouping or unit conversion.
        /// </summary>
        protected override void DataPortal_Fetch(YZContractFinalBalanceQueryList_SM biz)
        {
            // Uses the same named connection as the summary fetch.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

           

            // Unlike the other queries, this one also filters on BizDate, inclusive at both ends.
            string sql = @" Select Id,PrjId,PrjName,ContractId,ContractCode,ContractName,UnitId,UnitCode,UnitName,BizDate,BigCostomer,
BalanceContent,BuildingArea,ContractMoney,BuildingType,
SelfBuildingMoney,JiaZhiFBMoney,FinalBalanceMoney,SelfMoney,Target,JiazhiMoney,Target1,ReDoMoney,ChangeMoney,AddMoney,CompensationMoney,
SealActualMoney,
SelfMoney1,JiaZhiMoney1,ManageMoney,Memo,ReportPerson,ReportDate,ZanDingMoney,YuLiuMoney,JiaGongMatMoney,ZhiBaoMoney,TuJianDate,FangShuiDate
From Js_JiaFangFinalBalanceConfirm a  Where a.BizDate Between @BeginDate and @EndDate and  a.PrjId in  
                                        ( select dt_deptID as ID from usys_dept a , 
                                        (select dt_wbs from usys_dept where dt_deptID=@PrjID) b  
                                        where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2 and Dt_deptFlag <=4 ) ";

            // Uses the same sub-tree filter as the summary query, plus the BizDate range.
            DbCommand command = db.GetSqlStringCommand(sql);
            // The Period bounds are bound next, both formatted as yyyy-MM-dd.
            db.AddInParameter(command, "@PrjId", DbType.String, biz.PrjId);
            // Period bounds are sent as yyyy-MM-dd strings and compared by the database.
            db.AddInParameter(command, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(command, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));



            // SafeDataReader turns null columns into "" or 0, so empty amounts arrive as 0.
            SafeDataReader DataReader = new SafeDataReader(db.ExecuteReader(command));
            while (DataReader.Read())
            {
                // The instance item's members are not declared in this file. Only the assignments
                // below show how they are filled.
                YZContractFinalBalanceInstanceBiz_SM item = new YZContractFinalBalanceInstanceBiz_SM();

                // Id of the confirmation row itself, so each item maps to one stored record.
                item. Id= DataReader.GetString("Id");
                item.PrjId=DataReader.GetString("PrjId");
                item.PrjName = DataReader.GetString("PrjName");
                item.ContractId = DataReader.GetString("ContractId");
                item.ContractCode = DataReader.GetString("ContractCode"); 
                item.ContractName = DataReader.GetString("ContractName"); 
                item.UnitId = DataReader.GetString("UnitId"); 
                item.UnitCode = DataReader.GetString("UnitCode");
                item.UnitName = DataReader.GetString("UnitName");
                // The BizDate text is turned into a SmartDate through SmartDate's explicit
                // conversion from string.
                item.BizDate = (SmartDate)DataReader.GetString("BizDate");
                item.BigCostomer = DataReader.GetString("BigCostomer");
                item.BalanceContent = DataReader.GetString("BalanceContent");
                // Amounts in this list are taken as stored, with no division by 10000.
                item.BuildingArea = DataReader.GetDecimal("BuildingArea");
                item.ContractMoney = DataReader.GetDecimal("ContractMoney");
                item.BuildingType = DataReader.GetString("BuildingType");
                item.SelfBuildingMoney = DataReader.GetDecimal("SelfBuildingMoney");
                item.JiaZhiFBMoney = DataReader.GetDecimal("JiaZhiFBMoney");
                item.FinalBalanceMoney = DataReader.GetDecimal("FinalBalanceMoney");
                item.SelfMoney = DataReader.GetDecimal("SelfMoney");


                // Each remaining amount maps one-to-one to the column of the same name.
                item.JiazhiMoney = DataReader.GetDecimal("JiazhiMoney");
                item.ReDoMoney = DataReader.GetDecimal("ReDoMoney");
                item.ChangeMoney = DataReader.GetDecimal("ChangeMoney");
                item.AddMoney = DataReader.GetDecimal("AddMoney");
                item.CompensationMoney = DataReader.GetDecimal("CompensationMoney");
                item.SealActualMoney = DataReader.GetDecimal("SealActualMoney");
                item.SelfMoney1 = DataReader.GetDecimal("SelfMoney1");
                item.JiaZhiMoney1 = DataReader.GetDecimal("JiaZhiMoney1");
                item.ManageMoney = DataReader.GetDecimal("ManageMoney");
                item.Memo = DataReader.GetString("Memo");
                item.ReportPerson = DataReader.GetString("ReportPerson");
                // The entry date uses the same string-to-SmartDate conversion as BizDate.
                item.ReportDate = (SmartDate)DataReader.GetString("ReportDate");
                item.ZanDingMoney = DataReader.GetDecimal("ZanDingMoney");
                item.YuLiuMoney = DataReader.GetDecimal("YuLiuMoney");
                item.JiaGongMatMoney = DataReader.GetDecimal("JiaGongMatMoney");
                item.ZhiBaoMoney = DataReader.GetDecimal("ZhiBaoMoney");
                // TuJianDate and FangShuiDate are converted the same way.
                item.TuJianDate = (SmartDate)DataReader.GetString("TuJianDate");
                item.FangShuiDate = (SmartDate)DataReader.GetString("FangShuiDate");
              
                // Rows are added in database order, because the query has no order by.
                ResultList.Add(item);
            }
            // Closes the reader after the last row.
            DataReader.Close();
        }
    }




    /// <summary>
    /// Per-confirmation detail for a single project, using the same item type as the summary list.
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceDetailQueryList : SavableListReportQueryBiz<YZContractFinalBalanceDetailQueryList, YZContractFinalBalanceItem>
    {
        /// <summary>
        /// Lists every settled and unsettled confirmation of exactly biz.PrjId, one item per
        /// confirmation. It reuses the summary item so both lists share columns.
        /// </summary>
        protected override void DataPortal_Fetch(YZContractFinalBalanceDetailQueryList biz)
        {
            // Uses the same named connection as the other fetches.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // Settled and unsettled confirmations are stacked. Each branch fills its own amounts
            // and puts 0, or an empty BizDate, in the other's, so no row is both. Only the exact
            // project is listed, not the projects below it, newest entry first. Contract and
            // income totals are per project and repeat on every row, so their column sums count
            // them once per row.
            string sql = @"select a.*,b.RealEndDate,c.ContractMoney,d.ComeInMoney From 
                            ( select Id, PrjId,PrjName,UnitName,BigCostomer,ContractId,'已结' as IsBalance,0 as WinMoney,0 as EnsureMoney,
0 as TotalActualMoney,bizDate,FinalBalanceMoney as FinalBalanceMoney ,SealActualMoney as SealActualMoney ,ReportDate From Js_JiaFangFinalBalanceConfirm Union ALL

select Id, PRjId,PrjName,UnitName,BigCostomer,ContractId,'未结' as IsBalance,WinMoney as WinMoney ,EnsureMoney as EnsureMoney , TotalActualMoney as TotalActualMoney ,'' as BizDate,0 as FinalBalanceMoney,0 as SealActualMoney,ReportDate From Js_JiaFangFinalNoBalanceConfirm 
)   a  Left JOin PSYS_PrjInfo b  on a.PrjId=b.PrjId

Left Join 
(  select FA_PrjId as PrjId, isnull(Sum(FA_PactMoney),0)/10000 as ContractMoney From YWHT_YZPACT a  Group by a.FA_PrjId  )c on a.PrjId=c.PrjId

Left Join 
( select  ProjectId as PrjId,sum(isnull(MP_LowerMoney,0))/10000 as ComeInMoney from Pm2j3.dbo.T_P_PIM_MoneyIncomeM where workflowend=1  Group by ProjectId  )d 
 on a.PrjId=d.PrjId

 where a.PrjId =@PrjId order by a.ReportDate desc
"; 

            // Unlike the summary query, the filter here is a plain equality on the project id.
            DbCommand command = db.GetSqlStringCommand(sql);
            // Binds the single project id that the equality filter needs.
            db.AddInParameter(command, "@PrjId", DbType.String, biz.PrjId);


            // Nulls from the left joins read as "" or 0. A project with no contract or income rows
            // therefore shows 0 for those totals.
            SafeDataReader DataReader = new SafeDataReader(db.ExecuteReader(command));
            // Rows arrive newest ReportDate first, as ordered by the query.
            while (DataReader.Read())
            {
                YZContractFinalBalanceItem item = new YZContractFinalBalanceItem();

                // Id is not declared in the item shown here, so it comes from its base type. It
                // holds the id of the source confirmation row.
                item.Id = DataReader.GetString("Id");
                item.PrjId = DataReader.GetString("PrjId");
                item.PrjName = DataReader.GetString("PrjName");

                // Here the owner column takes the confirmation's UnitName, not the contract owner
                // name used by the summary list.
                item.JiaFangName = DataReader.GetString("UnitName");
                // Taken directly from the confirmation row, not through max() as in the summary
                // query.
                item.BigCustomer = DataReader.GetString("BigCostomer");
                // RealEndDate comes from the left join to the project table, formatted as in the
                // summary fetch.
                item.FinishDate = DataReader.GetSmartDate("RealEndDate") == null ? "" : DataReader.GetSmartDate("RealEndDate").ToString("yyyy-MM-dd");
                // A per-project total, repeated on each of the project's rows.
                item.ContractMoney = DataReader.GetDecimal("ContractMoney");

                // The literal set by the union branch the row came from.
                item.IsHasBalance = DataReader.GetString("IsBalance");

                // 0 on every unsettled row, because that branch selects 0.
                item.BalanceMoney = DataReader.GetDecimal("FinalBalanceMoney");
                // '' on unsettled rows, so FinishYear-style parsing is never applied to it here.
                item.BizDate = DataReader.GetString("BizDate");
                // No comparison is needed here, because each row has one ReportDate.
                item.ReportDate = DataReader.GetString("ReportDate");
                // SealActualMoney is 0 on unsettled rows, for the same reason as
                // FinalBalanceMoney.
                item.ActualCost = DataReader.GetDecimal("SealActualMoney");
                // A per-project income total, repeated on each row like ContractMoney.
                item.ComeInMoney = DataReader.GetDecimal("ComeInMoney");
                // These three come only from the unsettled branch and are 0 on settled rows.
                item.WinMoney = DataReader.GetDecimal("WinMoney");
                item.EnsureMoney = DataReader.GetDecimal("EnsureMoney");
                item.TotalActualMoney = DataReader.GetDecimal("TotalActualMoney");
                // Each confirmation becomes its own item, appended in the query's order.
                ResultList.Add(item);
            }
            // Closes the reader after the last row.
            DataReader.Close();
        }
    }

    #endregion


    #region    集优出项目结算snxxxxx集优出口
    /// <summary>
    /// 合同总价、总造价、总负债、总收款
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceItem_JY : BaseInfoBiz<YZContractFinalBalanceItem_JY>
    {
        /// <summary>
        /// Fields start at "" or 0, so an unassigned property never reads as null.
        /// </summary>
        private string _PrjId = "";
        /// <summary>
        /// 工程项目编号
        /// </summary>
        public string PrjId
        {
            // Every setter in this item follows the same compare-then-notify pattern shown here.
            get { return _PrjId; }
            set
            {
                // PropertyHasChanged runs only when the value actually differs, so assigning the
                // same value leaves the change state untouched.
                if (_PrjId != value)
                {
                    _PrjId = value;
                    // The string passed must match the property name, because it names the
                    // property whose change is being reported.
                    PropertyHasChanged("PrjId");
                }
            }
        }


        /// <summary>
        /// Starts as "" like the other text fields, so the first non-empty assignment counts as a
        /// change.
        /// </summary>
        private string _PrjName = "";
        [PropertyBind("项目名称", 100, true, 1)]
        [Summary(SummaryType.Count, "共{0:g}条")]
        public string PrjName
        {
            get { return _PrjName; }
            set
            {
                if (_PrjName != value)
                {
                    _PrjName = value;
                    PropertyHasChanged("PrjName");
                }
            }
        }

        /// <summary>
        /// Filled from the confirmation's own ContractName column.
        /// </summary>
        private string _ContractName = "";
        [PropertyBind("合同名称", 100, true, 2)]
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }

        /// <summary>
        /// Filled from the confirmation's own ContractCode column.
        /// </summary>
        private string _ContractCode = "";
        [PropertyBind("合同编码", 100, true, 3)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        /// <summary>
        /// Captioned 建设单位, and filled from the confirmation's UnitName.
        /// </summary>
        private string _UnitName = "";
        [PropertyBind("建设单位", 100, true, 4)]
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }

        /// <summary>
        /// Taken as stored in the confirmation table, with no division by 10000, unlike the summary
        /// item's ContractMoney.
        /// </summary>
        private decimal _ContractMoney = 0;
        [PropertyBind("合同价款", 100, true, 5)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ContractMoney
        {
            get { return _ContractMoney; }
            set
            {
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }

        /// <summary>
        /// Text copied straight from the PriceType column.
        /// </summary>
        private string _PriceType = "";
        [PropertyBind("计价方式", 100, true, 6)]
        public string PriceType
        {
            get { return _PriceType; }
            set
            {
                if (_PriceType != value)
                {
                    _PriceType = value;
                    PropertyHasChanged("PriceType");
                }
            }
        }

        /// <summary>
        /// Kept as text, unlike the _SM list, which converts BizDate to a SmartDate.
        /// </summary>
        private string _BizDate = "";
        [PropertyBind("结算日期", 100, true, 7)]
        public string BizDate
        {
            get { return _BizDate; }
            set
            {
                if (_BizDate != value)
                {
                    _BizDate = value;
                    PropertyHasChanged("BizDate");
                }
            }
        }
        /// <summary>
        /// Holds the TotalJiaFangValue column, as the mapping in the fetch shows.
        /// </summary>
        private decimal _ThisMonthValue = 0;
        [PropertyBind("报送甲方产值", 100, true, 8)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ThisMonthValue
        {
            get { return _ThisMonthValue; }
            set
            {
                if (_ThisMonthValue != value)
                {
                    _ThisMonthValue = value;
                    PropertyHasChanged("ThisMonthValue");
                }
            }
        }
        /// <summary>
        /// Holds the TotalMonthValue column.
        /// </summary>
        private decimal _JiaFangShouldValue = 0;
        [PropertyBind("过程累计产值", 100, true, 9)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal JiaFangShouldValue
        {
            get { return _JiaFangShouldValue; }
            set
            {
                if (_JiaFangShouldValue != value)
                {
                    _JiaFangShouldValue = value;
                    PropertyHasChanged("JiaFangShouldValue");
                }
            }
        }
        /// <summary>
        /// Holds the JiaFangShouldPayValue column. The trailing 1 appears only in the property
        /// name.
        /// </summary>
        private decimal _JiaFangShouldPayValue1 = 0;
        [PropertyBind("甲方确认产值", 100, true, 10)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal JiaFangShouldPayValue1
        {
            get { return _JiaFangShouldPayValue1; }
            set
            {
                if (_JiaFangShouldPayValue1 != value)
                {
                    _JiaFangShouldPayValue1 = value;
                    PropertyHasChanged("JiaFangShouldPayValue1");
                }
            }
        }

        /// <summary>
        /// A free-text remark copied unchanged from the row.
        /// </summary>
        private string _Memo = "";
        [PropertyBind("备注", 100, true, 11)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

    }

    /// <summary>
    /// 集优出合同总价、总造价、总负债、总收款
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceQueryList_JY : SavableListReportQueryBiz<YZContractFinalBalanceQueryList_JY, YZContractFinalBalanceItem_JY>
    {
        /// <summary>
        /// Lists every confirmation record for the project sub-tree, one _JY item per row, with
        /// amounts as stored.
        /// </summary>
        protected override void DataPortal_Fetch(YZContractFinalBalanceQueryList_JY biz)
        {
            // Uses the same named connection as the other fetches.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // No date filter is applied. Every confirmation record for the project and the
            // projects below it becomes its own row.
            string sql = @"Select Id,PrjId,PrjName,ContractCode,ContractName,UnitName,BizDate,ContractMoney,PriceType,TotalJiaFangValue,TotalMonthValue,FinalBalanceMoney,JiaFangShouldPayValue,Memo,ReportPerson,ReportDate From Js_JiaFangFinalBalanceConfirm a 
   where a.PrjId in 
                                        ( select dt_deptID as ID from usys_dept a , 
                                        (select dt_wbs from usys_dept where dt_deptID=@PrjID) b  
                                        where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))  and Dt_deptFlag<>2 and Dt_deptFlag <=4 ) ";

            // Uses the same wbs-prefix filter as the summary list, with no date range.
            DbCommand command = db.GetSqlStringCommand(sql);
            // Binds the project id that the prefix filter uses.
            db.AddInParameter(command, "@PrjId", DbType.String, biz.PrjId);



            // Nulls read as "" or 0. Such columns leave the matching property at its start value,
            // so no change is reported for them.
            SafeDataReader DataReader = new SafeDataReader(db.ExecuteReader(command));
            while (DataReader.Read())
            {
                // Each assignment below goes through the compare-then-notify setters. Only columns
                // whose value differs from "" or 0 call PropertyHasChanged.
                YZContractFinalBalanceItem_JY item = new YZContractFinalBalanceItem_JY();

                // The Id setter is not declared here, so its behaviour comes from the base type.
                item.Id = DataReader.GetString("Id");
                item.PrjId = DataReader.GetString("PrjId");
                item.PrjName = DataReader.GetString("PrjName");
                item.ContractCode = DataReader.GetString("ContractCode");
                item.ContractName = DataReader.GetString("ContractName");
                item.UnitName = DataReader.GetString("UnitName");
                // Read as text, so the stored date form is shown unchanged.
                item.BizDate = DataReader.GetString("BizDate");
                // Stored contract amount, not converted to ten-thousand units.
                item.ContractMoney = DataReader.GetDecimal("ContractMoney");
                item.PriceType = DataReader.GetString("PriceType");
                // Property names do not follow the column names. ThisMonthValue takes
                // TotalJiaFangValue and JiaFangShouldValue takes TotalMonthValue.
                item.ThisMonthValue = DataReader.GetDecimal("TotalJiaFangValue");
                item.JiaFangShouldValue = DataReader.GetDecimal("TotalMonthValue");
                // The value read from JiaFangShouldPayValue goes into JiaFangShouldPayValue1.
                item.JiaFangShouldPayValue1 = DataReader.GetDecimal("JiaFangShouldPayValue");
                item.Memo = DataReader.GetString("Memo");
                // Appended in database order, since the query has no order by.
                ResultList.Add(item);
            }
            // Closes the reader after the last row.
            DataReader.Close();
        }
    }
    #endregion

}
