/*
 * Runs one aggregate query for the selected department and turns each result row into a
 * MatSupperBiz_selranex child of ResultList. The inputs are PrjId and Period, read from the biz
 * argument. The SQL does all the summing; the C# side only copies the columns across and marks
 * each row as an existing child.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 材料供应商合同与支付统计(二级子窗体，按部门)：PrjId 为所选部门，取其下各工程(usys_dept 的 WBS 在部门之下)的采购合同(YWHT_CGPACT)，
    /// 按工程和供应商汇总合同额和这些合同的支付(YWHT_ContractPay，ContractType '采购合同')。统计周期开始之前的支付
    /// 按款项(MoneyStyle)分类为开工至上月累计：款项以“其它/其他”开头为其它款，余下为货款；周期内的支付为本月支付
    /// </summary>
    [Serializable()]
    public class MatSupperBiz_2j3List : SavableListReportQueryBiz<MatSupperBiz_2j3List, MatSupperBiz_selranex>
    {
        protected override void DataPortal_Fetch(MatSupperBiz_2j3List biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The self-join on usys_dept keeps contracts whose project WBS starts with the
            // department's WBS, and that includes the department itself. Payments are grouped per
            // contract in the derived table p before the left join, so each contract amount is
            // counted once rather than once per payment. Contracts with no payments still add
            // their amount with zero payments, and payments dated on or after @EndDate fall into
            // none of the three sums.
            DbCommand command = db.GetSqlStringCommand("SELECT a.FA_PrjID AS PrjID, MAX(s.dt_deptCaption) AS PrjName, a.FA_SupplyUnitID AS UnitID, a.FA_SupplyUnit AS UnitName, "
                + "SUM(COALESCE(a.FA_PactMoney, 0)) AS ContractMoney, SUM(COALESCE(p.OtherMoney, 0)) AS OtherMoney, SUM(COALESCE(p.CheckMoney, 0)) AS CheckMoney, "
                + "SUM(COALESCE(p.ThisMoney, 0)) AS ThisMoney "
                + "FROM YWHT_CGPACT a JOIN usys_dept s ON s.dt_deptID = a.FA_PrjID "
                + "JOIN usys_dept d ON d.dt_deptID = @DeptID AND s.dt_wbs LIKE CONCAT(d.dt_wbs, '%') "
                + "LEFT JOIN (SELECT ContractID, SUM(CASE WHEN BizDate < @BeginDate AND Kind = 'OtherMoney' THEN PayMoney ELSE 0 END) AS OtherMoney, SUM(CASE WHEN BizDate < @BeginDate AND Kind = 'CheckMoney' THEN PayMoney ELSE 0 END) AS CheckMoney, "
                + "SUM(CASE WHEN BizDate >= @BeginDate AND BizDate < @EndDate THEN PayMoney ELSE 0 END) AS ThisMoney "
                + "FROM (SELECT ContractID, BizDate, COALESCE(PayMoney, 0) AS PayMoney, CASE WHEN (MoneyStyle LIKE '其它%' OR MoneyStyle LIKE '其他%') THEN 'OtherMoney' ELSE 'CheckMoney' END AS Kind "
                + "FROM YWHT_ContractPay WHERE ContractType = @ContractType) x GROUP BY ContractID) p ON p.ContractID = a.FA_ID "
                + "GROUP BY a.FA_PrjID, a.FA_SupplyUnitID, a.FA_SupplyUnit ORDER BY PrjName, UnitName");
            // A null PrjId is sent as an empty string rather than as a null parameter.
            db.AddInParameter(command, "@DeptID", DbType.String, biz.PrjId ?? string.Empty);
            db.AddInParameter(command, "@ContractType", DbType.String, "采购合同");
            db.AddInParameter(command, "@BeginDate", DbType.DateTime, biz.Period.BeginDate.Date);
            // One day is added to the end date so that the strict < test includes payments made at
            // any time on the period's last day.
            db.AddInParameter(command, "@EndDate", DbType.DateTime, biz.Period.EndDate.Date.AddDays(1));
            ResultList.RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                {
                    MatSupperBiz_selranex item = new MatSupperBiz_selranex();
                    // The row id joins the project id and the supplier id with "|"; for example,
                    // P1 and U7 give "P1|U7".
                    item.Id = dr.GetString("PrjID") + "|" + dr.GetString("UnitID");
                    item.PrjName = dr.GetString("PrjName");
                    item.SubContractor = dr.GetString("UnitName");
                    item.ContractMoney = dr.GetDecimal("ContractMoney");
                    item.OtherMoney = dr.GetDecimal("OtherMoney");
                    item.CheckMoney = dr.GetDecimal("CheckMoney");
                    item.ThisCheckMoney = dr.GetDecimal("ThisMoney");
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    ResultList.Add(item);
                }
            }
            ResultList.RaiseListChangedEvents = true;
        }
    }
}
