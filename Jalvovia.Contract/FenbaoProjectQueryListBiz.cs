/*
 * Loads the subcontract work items for one project. A SQL query sums the drawing quantities for
 * the project, links them through budget cost-subject fees to fee details of the subcontract work
 * type, and adds activity and drawing data. One item is added to the list per grouped row.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Jalvovia.Core;
using System.Data.SqlClient;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包项目联动查询列表
    /// </summary>
    [Serializable]
    public class FenbaoProjectQueryListBiz : CustomPrjDataList<FenbaoProjectQueryListBiz, ConFBItemInfoEx>
    {
        protected void DataPortal_Fetch(FenbaoProjectQueryListBiz biz)
        {

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // Amount is the fee-detail quantity times the drawing quantity, summed per group.
            // Price is the amount-weighted average price, and is 0 when the summed amount is 0,
            // which avoids dividing by zero. Example: rows of 6 units at 10 and 4 units at 5 give
            // Amount 10, TotalPrice 80 and Price 8.
            string sql = @"SELECT c.[ResId],c.[ResType],c.[Code],c.[Name],c.[Units],sum(c.[Amount]* a.Amount) as Amount,
Price = case WHEN sum(c.[Amount]* a.Amount)=0 THEN 0 ELSE sum(c.[Amount]* a.Amount* c.Price)/sum(c.[Amount]* a.Amount) END,
sum(c.[Amount]* a.Amount* c.Price) as  [TotalPrice],
d.AC_ID,d.AC_Name,d.AC_WBS,PaperId,e.Code as PaperCode,PaperVersion,e.[Name] as PaperName,c.[WorkContent] 
FROM (select ProjectAmountItemId,MID as ActivityId ,PaperId,PaperVersion,sum(Amount) as Amount from CB_PaperProjectAmountList  where PRJID=@PRJID group by ProjectAmountItemId,MID,PaperId,PaperVersion
union all select ProjectAmountItemId,MID as ActivityId ,PaperId,PaperVersion,sum(Amount) as Amount from CB_PaperProjectCSItemList  where PRJID=@PRJID group by ProjectAmountItemId,MID,PaperId,PaperVersion )a,
CB_BuildBudgetCostSubjectFeeList b,[CB_BuildBudgetFeeDetailList] c,
XM_ActivityClass d, CB_Drawing e
 where a.ProjectAmountItemId=b.Mid and b.Id=c.Mid AND d.AC_ID=a.ActivityId AND e.ID=PaperId and c.WorkType='工程分包'
 group by c.[ResId],c.[ResType],c.[Code],c.[Name] ,c.[Units] ,c.[WorkContent],d.AC_ID,d.AC_Name, d.AC_WBS,PaperId, e.Code,e.[Name],PaperVersion";

            SqlCommand cmd = new SqlCommand(sql);
            // This one parameter filters both halves of the union to the same project.
            cmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = biz.PrjId;
            Csla.Data.SafeDataReader sdr = new Csla.Data.SafeDataReader(db.ExecuteReader(cmd));

            // Notifications are switched off while rows are added, so listeners are not told about
            // every single add; they are switched back on after the loop.
            this.RaiseListChangedEvents = false;
            while (sdr.Read())
            {
                ConFBItemInfoEx item = new ConFBItemInfoEx();
                // Each item gets a fresh GUID, so Ids differ on every fetch and cannot match rows
                // across loads.
                item.Id = Guid.NewGuid().ToString();
                // FBkind is set to the same work type literal that the query filters on.
                item.FBkind = "工程分包";
                item.FBContent = sdr.GetString("WorkContent");
                item.Unit = sdr.GetString("Units");
                item.Price = sdr.GetDecimal("Price");
                item.Num = sdr.GetDecimal("Amount");
                item.TotalPrice = sdr.GetDecimal("TotalPrice");
                item.FBName = sdr.GetString("Name");
                item.WBSID = sdr.GetString("AC_ID");
                item.WBSName = sdr.GetString("AC_Name");
                item.PaperID = sdr.GetString("PaperId");
                item.PaperCode = sdr.GetString("PaperCode");
                item.PaperVersion = sdr.GetString("PaperVersion");
                item.PaperName = sdr.GetString("PaperName");

                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            sdr.Close();
        }
    }
}
