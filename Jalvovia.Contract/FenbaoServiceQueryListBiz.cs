/*
 * Loads a project's labor-subcontract items by running one aggregate SQL query and turning each
 * grouped row into a new ConFBItemInfoEx appended to this list. Only PrjId is taken from the
 * criteria object.
 */
using System.Data.SqlClient;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    [System.Serializable]
    public class FenbaoServiceQueryListBiz : CustomPrjDataList<FenbaoServiceQueryListBiz, ConFBItemInfoEx>
    {
        #region DataPortal Methods

        /// <summary>
        /// The biz argument is read for PrjId alone and is not modified; rows are appended after
        /// any items already in the list.
        /// </summary>
        protected void DataPortal_Fetch(FenbaoServiceQueryListBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
                = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // UNION ALL adds the project's quantity rows and measure-item rows together. Amount is
            // the sum of detail amount times drawing quantity. Price is the quantity-weighted
            // average, and 0 when that sum is 0. For example, rows 2×3 at 10 and 1×4 at 25 give
            // Amount 10, TotalPrice 160 and Price 16.
            string sql = @"SELECT c.[ResId],c.[ResType],c.[Code],c.[Name],c.[Units],sum(c.[Amount]* a.Amount) as Amount,Price = case WHEN sum(c.[Amount]* a.Amount)=0 THEN 0 ELSE sum(c.[Amount]* a.Amount* c.Price)/sum(c.[Amount]* a.Amount) END,sum(c.[Amount]* a.Amount* c.Price) as  [TotalPrice],d.AC_ID,d.AC_Name,d.AC_WBS,PaperId,e.Code as PaperCode,PaperVersion,e.[Name] as PaperName,c.[WorkContent] FROM (select ProjectAmountItemId,MID as ActivityId ,PaperId,PaperVersion,sum(Amount) as Amount from CB_PaperProjectAmountList where PRJID=@PRJID group by ProjectAmountItemId,MID,PaperId,PaperVersion union all select ProjectAmountItemId,MID as ActivityId ,PaperId,PaperVersion,sum(Amount) as Amount from CB_PaperProjectCSItemList where PRJID=@PRJID group by ProjectAmountItemId,MID,PaperId,PaperVersion )a,CB_BuildBudgetCostSubjectFeeList b,[CB_BuildBudgetFeeDetailList] c, XM_ActivityClass d, CB_Drawing e where a.ProjectAmountItemId=b.Mid and b.Id=c.Mid AND d.AC_ID=a.ActivityId AND e.ID=PaperId and c.WorkType='劳务分包' group by c.[ResId],c.[ResType],c.[Code],c.[Name] ,c.[Units] ,c.[WorkContent],d.AC_ID,d.AC_Name, d.AC_WBS,PaperId, e.Code,e.[Name],PaperVersion";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PRJID",System.Data.SqlDbType.VarChar).Value=biz.PrjId;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // Stops a list-changed event for each Add while loading; events are restored after the
            // loop.
            RaiseListChangedEvents = false;

           
            while (reader.Read())
            {
                ConFBItemInfoEx info = new ConFBItemInfoEx();
                // A new GUID is made on every fetch, so the same grouped row gets a different id
                // each time.
                info.Id = System.Guid.NewGuid().ToString();
                // Matches the work-type literal the SQL filters on, which every returned row
                // carries.
                info.FBkind = "劳务分包";
                info.FBContent = reader.GetString("WorkContent");
                info.Unit = reader.GetString("Units");
                info.Price = reader.GetDecimal("Price");
                info.Num = reader.GetDecimal("Amount");
                info.TotalPrice = reader.GetDecimal("TotalPrice");
                info.FBName = reader.GetString("Name");
                info.WBSID = reader.GetString("AC_ID");
                info.WBSName = reader.GetString("AC_Name");
                info.PaperID = reader.GetString("PaperId");
                info.PaperCode = reader.GetString("PaperCode");
                info.PaperVersion = reader.GetString("PaperVersion");
                info.PaperName = reader.GetString("PaperName");
                Add(info);
            }

            RaiseListChangedEvents = true;
            reader.Close();

        }

        #endregion
    }
}
