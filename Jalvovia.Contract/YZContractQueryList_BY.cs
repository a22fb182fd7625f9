/*
 * Loads owner contracts for a project and every department under it into ResultList, one child
 * item per row, ordered by endorse date and then contract number. Only rows whose FA_ProtocolFlag
 * is null or 0 qualify. The extension table and the unit table are left-joined on FA_ID, so a
 * contract without those rows still appears with their columns null, which SafeDataReader returns
 * as empty strings.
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
    /// 业主合同查询：项目(含下级)的业主主合同，带建设、监理、设计单位(YWHT_YZPactUnit)
    /// </summary>
    [Serializable]
    public class YZContractQueryList_BY : SavableListReportQueryBiz<YZContractQueryList_BY, YZContractQueryItem_BY>
    {
        protected override void DataPortal_Fetch(YZContractQueryList_BY biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The subtree test keeps a department when its dt_wbs begins with the dt_wbs of
            // @PrjId: for a project coded "01", departments "01" and "0105" match because
            // LEFT(d.dt_wbs, 2) equals "01", while "02" does not.
            string sql = "SELECT a.FA_ID, a.FA_PactName, a.FA_PactNo, a.FA_EndorseDate, a.FA_PactMoney, a.FA_StartDate, a.FA_FinishDate, "
                + "a.FA_JobContent, a.FA_PrjManager, a.FA_JiaFangName, b.FA_JiaFangPrjManage, u.Aptitude, u.JLName, u.JLLinkMan, "
                + "u.SJName, u.SJLinkMan, u.BidNotice, u.ResponseUnit, u.IsBack "
                + "FROM YWHT_YZPact a LEFT JOIN YWHT_YZPactEx b ON b.FA_ID=a.FA_ID LEFT JOIN YWHT_YZPactUnit u ON u.FA_ID=a.FA_ID "
                + "WHERE IFNULL(a.FA_ProtocolFlag,0)=0 AND a.FA_PrjID IN (SELECT d.dt_deptID FROM usys_dept d, "
                + "(SELECT dt_wbs FROM usys_dept WHERE dt_deptID=@PrjId) w WHERE w.dt_wbs=LEFT(d.dt_wbs, LEN(w.dt_wbs))) "
                + "ORDER BY a.FA_EndorseDate, a.FA_PactNo";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // A null PrjId is sent as an empty string; an id that matches no department returns no
            // rows.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Change events are off while rows are added and turned back on after the loop, so
            // binding sees one finished list rather than an event per item.
            ResultList.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                YZContractQueryItem_BY item = new YZContractQueryItem_BY();
                item.Id = dr.GetString("FA_ID");
                item.ContractName = dr.GetString("FA_PactName");
                item.ContractCode = dr.GetString("FA_PactNo");
                item.BizDate = dr.GetSmartDate("FA_EndorseDate");
                item.ContractMoney = dr.GetDecimal("FA_PactMoney");
                item.BeginDate = dr.GetSmartDate("FA_StartDate");
                item.EndDate = dr.GetSmartDate("FA_FinishDate");
                item.BuildScope = dr.GetString("FA_JobContent");
                item.Manager = dr.GetString("FA_PrjManager");
                item.JSName = dr.GetString("FA_JiaFangName");
                item.LinkMan = dr.GetString("FA_JiaFangPrjManage");
                item.Aptitude = dr.GetString("Aptitude");
                item.JLName = dr.GetString("JLName");
                item.LinkMan1 = dr.GetString("JLLinkMan");
                item.SJName = dr.GetString("SJName");
                item.LinkMan2 = dr.GetString("SJLinkMan");
                item.BidNotice = dr.GetString("BidNotice");
                item.ResponseUnit = dr.GetString("ResponseUnit");
                item.IsBack = dr.GetString("IsBack");
                item.DoMarkAsChild();
                ResultList.Add(item);
            }
            ResultList.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
