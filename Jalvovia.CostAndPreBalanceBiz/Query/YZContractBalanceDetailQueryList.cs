/*
 * Two report queries read monthly settlement confirmations from JS_JiaFangMonthBalanceConfirm and
 * append one YZContractBalanceQueryDetailItem per row to ResultList. The first filters by project,
 * building unit and date range, and joins in the summed build area per project and the money
 * received in the same year-month. The second filters by project and contract up to the period
 * end. It pairs each row with a zero payable value with the same project, contract, year and month
 * row whose month value is zero. Both take their parameters from the criteria object passed to
 * DataPortal_Fetch, not from the instance being filled.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;


using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable()]
    public class YZContractBalanceDetailQueryList : SavableListReportQueryBiz<YZContractBalanceDetailQueryList, YZContractBalanceQueryDetailItem>
    {
        /// <summary>
        /// Criteria value compared against the BuildUnit column.
        /// </summary>
        private string _unitName;
        public string UnitName
        {
            get
            {
                return this._unitName;
            }
            set
            {
                this._unitName = value;
            }
        }
        protected override void DataPortal_Fetch(YZContractBalanceDetailQueryList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The isnull wrappers turn missing amounts into 0 before they reach GetDecimal. The
            // payable value is JiaFangAffirmValue minus SubMoney. Subquery b sums FA_BuildArea per
            // project. Subquery c sums MP_LowerMoney per project and 'yyyy-MM' month, counting
            // only rows with workflowend=1, and joins on the same month of MonthDate. Results come
            // newest first.
            string sqlStr = @" select a.Id,a.PrjId,a.PrjName,a.ContractCode,ContractName,a.BizYear,a.BizMonth,a.BuildUnit,isnull(a.ProjectValue,0) as  ProjectValue,isnull(a.ChangeValue,0) as ChangeValue,isnull(a.CompensationValue,0) as CompensationValue, isnull(a.JiaZhiFenBaoValue,0) as JiaZhiFenBaoValue,isnull(a.ThisMonthValue,0) as ThisMonthValue,isnull(a.JiafangFenbaoValue,0) as JiafangFenbaoValue,isnull(a.SelfValue,0) as SelfValue,isnull(a.JiaFangAffirmValue,0)  - isnull(a.SubMoney,0)  as JiaFangShouldPayValue ,  b.BuildArea,isnull(c.ComeInMoney,0) as  ComeInMoney From JS_JiaFangMonthBalanceConfirm a Left Join  ( select a.Fa_PrjId,Sum(isnull(b.FA_BuildArea,0)) as BuildArea  from YWHT_Yzpact a ,YWHT_Yzpactex b where a.FA_Id=b.FA_Id group by a.FA_PrjId )b on a.PrjId=b.FA_PrjId Left Join  ( select ProjectId as PrjId,isnull(sum(MP_LowerMoney),0) as ComeInMoney ,CONVERT(varchar(7), MP_EditDate, 23) as BizDate from Pm2j3.dbo.T_P_PIM_MoneyIncomeM where workflowend=1 Group by ProjectId,CONVERT(varchar(7), MP_EditDate, 23) ) c on a.PrjId=c.PrjId and convert(varchar(7),a.MonthDate ,23)=c.BizDate where  a.MonthDate between @BeginDate and @EndDate and a.PrjId =@PrjId and a.BuildUnit=@UnitName Order by a.MonthDate Desc  ";
            DbCommand cmd = db.GetSqlStringCommand(sqlStr);

            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@UnitName", DbType.String, biz.UnitName);
            // Dates are sent as 'yyyy-MM-dd' strings, which the server converts for the BETWEEN
            // comparison.
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            YZContractBalanceQueryDetailItem item;
            while (dr.Read())
            {
                item = new YZContractBalanceQueryDetailItem();
                item.Id = dr.GetString("Id");
                item.PrjName = dr.GetString("PrjName");
                item.ContractCode = dr.GetString("ContractCode");
                item.ContractName = dr.GetString("ContractName");
                item.JiaFnagName = dr.GetString("buildUnit");
                // Year and month are joined with the 年 and 月 characters, so month 5 shows as 5
                // with no leading zero.
                item.DisplayMonth = dr.GetInt32("bizYear").ToString() + "年" + dr.GetInt32("BizMonth") + "月";
                // Project value adds change and compensation values, and the month value is
                // recomputed rather than read from the column. Example: 100 + 20 + 5 = 125, then
                // plus JiaZhiFenBaoValue 30 gives 155.
                item.ProjectValue = dr.GetDecimal("ProjectValue") + dr.GetDecimal("ChangeValue") + dr.GetDecimal("CompensationValue");
                item.JiaZhiFenBaoValue = dr.GetDecimal("JiaZhiFenBaoValue");
                item.ThisMonthValue = item.ProjectValue + item.JiaZhiFenBaoValue;
                item.JiaFangFenBaoValue = dr.GetDecimal("JiafangFenbaoValue");
                item.SelfValue = dr.GetDecimal("SelfValue");
                item.JiaFangShouldPayValue = dr.GetDecimal("JiaFangShouldPayValue");
                item.BuildArea = dr.GetDecimal("BuildArea");
                // ComeInMoney is 0 when no income exists for that project and month, because the
                // query wraps it in isnull.
                item.HasComInValue = dr.GetDecimal("ComeInMoney");
                this.ResultList.Add(item);
            }
            dr.Close();
        }
    }

    [Serializable()]
    public class YZContractBalanceQueryByCIdListBiz1 : SavableListReportQueryBiz<YZContractBalanceQueryByCIdListBiz1, YZContractBalanceQueryDetailItem>
    {
        /// <summary>
        /// Criteria value matched against the ContractId column.
        /// </summary>
        private string _contractId;
        public string ContractId
        {
            get
            {
                return this._contractId;
            }
            set
            {
                this._contractId = value;
            }
        }
        protected override void DataPortal_Fetch(YZContractBalanceQueryByCIdListBiz1 biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            //月度验工计价
            string sqlStr = @"select a.Id,a.PrjId,a.PrjName,a.BizYear,a.bizMonth,a.ContractId,a.ContractCode,a.ContractName,a.UnitId,a.UnitCode, a.buildUnit,a.ProjectValue,a.ChangeValue,a.CompensationValue,a.JiaZhiFenBaoValue,a.thisMonthValue,b.[JiafangFenbaoValue],b.[SelfValue],b.[JiaFangShouldPayValue],b.Id as Id1 From  (  select * from [JS_JiaFangMonthBalanceConfirm] a  where  a.JiaFangShouldPayValue=0 ) a Left Join  ( select * from [JS_JiaFangMonthBalanceConfirm] a where a.thisMonthValue=0 ) b on a.PrjId=b.PrjId and a.ContractId=b.ContractId and a.BizYear=b.BizYear and a.bizMonth=b.BizMonth where a.PrjId=@PrjId and a.ContractId=@ContractId and a.MonthDate <= @EndDate ";
            DbCommand cmd = db.GetSqlStringCommand(sqlStr);

            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            // Here the dates are passed as DbType.Date values rather than formatted strings.
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                YZContractBalanceQueryDetailItem item = new YZContractBalanceQueryDetailItem();
                item.Id = dr.GetString("Id");
                // Id1 is the Id of the paired b-side row.
                item.Id1 = dr.GetString("Id1");
                item.PrjName = dr.GetString("PrjName");
                item.ContractCode = dr.GetString("ContractCode");
                item.ContractName = dr.GetString("ContractName");
                item.JiaFnagName = dr.GetString("buildUnit");
                item.DisplayMonth = dr.GetInt32("bizYear").ToString() + "年" + dr.GetInt32("BizMonth") + "月";
                item.ProjectValue = dr.GetDecimal("ProjectValue") + dr.GetDecimal("ChangeValue") + dr.GetDecimal("CompensationValue");
                item.JiaZhiFenBaoValue = dr.GetDecimal("JiaZhiFenBaoValue");
                // Unlike the first query, the month value is read from the column as stored, and
                // build area and received money are not set.
                item.ThisMonthValue = dr.GetDecimal("thisMonthValue");
                item.JiaFangFenBaoValue = dr.GetDecimal("JiafangFenbaoValue");
                item.SelfValue = dr.GetDecimal("SelfValue");
                item.JiaFangShouldPayValue = dr.GetDecimal("JiaFangShouldPayValue");
                this.ResultList.Add(item);
            }
            dr.Close();

        }

    }
}
