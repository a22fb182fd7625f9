/*
 * Fetches equipment purchase-plan detail lines for one period and one department subtree, turning
 * each SQL row into a child JxEquipmentBuyRequestDetailBiz added to ResultList. The criteria
 * object is the same list type and supplies Period and PrjId.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using System.Data;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 购置计划查询
    /// </summary>
    public class TJXBuyRequestQueryListBiz : SavableListReportQueryBiz<TJXBuyRequestQueryListBiz,JxEquipmentBuyRequestDetailBiz>
    {
        /// <summary>
        /// The CSLA data portal calls this with biz as the criteria. It opens the database
        /// registered under the name Jalvovia through Enterprise Library.
        /// </summary>
        protected override void DataPortal_Fetch(TJXBuyRequestQueryListBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            // The query joins request headers (b) to detail lines (a) and keeps headers whose
            // BizDate lies in the period. It keeps lines whose PrjID is a department with a dt_wbs
            // that starts with the given department's dt_wbs. For example, a department with
            // dt_wbs 0102 matches 0102 and 010203 but not 0103.
            string strSql = @"select a.ID,a.MID,b.DeptName,b.ReportMan, b.PrjName,b.Code,a.Name,a.Type,a.Amount,a.PlaneDate,a.PlanePrice,a.Memo from Jx_Request_EquipmentRequest as b ,Jx_Request_EquipmentRequest_Sub as a  
                                where a.MID=b.ID   And b.BizDate between @BeginDate and @EndDate
                                AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,  
                               (select dt_wbs from usys_dept where dt_deptID=@prjID) b      
                              where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  order by bizDate DESC"
                              ;
            System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(strSql);

            // Both dates are sent as yyyy-MM-dd strings, and BETWEEN includes both ends.
            db.AddInParameter( dbCommand, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter( dbCommand, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            db.AddInParameter( dbCommand, "@PrjId", System.Data.DbType.String, biz.PrjId);
         
           
        
            // SafeDataReader returns empty strings or zero for null columns instead of throwing.
            using (Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(db.ExecuteReader(dbCommand)))
            {
                while (dr.Read())
                {
                    JxEquipmentBuyRequestDetailBiz subBiz = new JxEquipmentBuyRequestDetailBiz();
                    subBiz.Id = dr.GetString("ID");
                    subBiz.MID = dr.GetString("MID");
                    subBiz.Code = dr.GetString("Code");
                    subBiz.PrjName = dr.GetString("PrjName");
                    subBiz.DeptName = dr.GetString("DeptName");
                    subBiz.ReportMan = dr.GetString("ReportMan");
                    subBiz.Name = dr.GetString("Name");
                    subBiz.Type = dr.GetString("Type");
                    subBiz.Amount = dr.GetInt32("Amount");
                    subBiz.PlanePrice = dr.GetDecimal("PlanePrice");
                    // PlaneDate is read as text and cast to SmartDate.
                    subBiz.PlaneDate = (Csla.SmartDate)dr.GetString("PlaneDate");
                    subBiz.Memo = dr.GetString("Memo");
                    // Each line is marked with DoMarkAsChild before it is added, so ResultList
                    // holds only items marked this way.
                    subBiz.DoMarkAsChild();
                    this.ResultList.Add(subBiz);
                }
                dr.Close();
            }

        }
    }
}
