/*
 * Lists the subcontractors available to one project with a single UNION ALL query. The first part
 * takes those registered on the project, flagged '是'; the second adds qualified company-library
 * subcontractors, flagged '否', that the project has not yet taken in. Each row is copied field by
 * field into a SubContractBizEx and added to ResultList.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 项目分包商查询：项目登记的分包商(是)，再加公司库中的合格分包商(否)
    /// </summary>
    [Serializable]
    public class SubContractorQueryListEx : SavableListReportQueryBiz<SubContractorQueryListEx, SubContractBizEx>
    {
        protected override void DataPortal_Fetch(SubContractorQueryListEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A library subcontractor counts as taken when a row of this project holds its FB_ID
            // in FB_MID. The IS NOT NULL test is needed because NOT IN against a list containing a
            // null matches no rows, which would hide the whole library part.
            DbCommand comm = db.GetSqlStringCommand(
                "SELECT FB_ID, FB_Code, FB_Name, FB_LinkMan, FB_Tel, FB_Represent, FB_BssID, FB_PatentNo, FB_Bank, FB_Account, FB_Addr, FB_BuildArea, FB_Year, '是' AS IsInPlace FROM BINF_Prj_FenBao WHERE FB_PrjID=@PrjID " +
                "UNION ALL SELECT FB_ID, FB_Code, FB_Name, FB_LinkMan, FB_Tel, FB_Represent, FB_BssID, FB_PatentNo, FB_Bank, FB_Account, FB_Addr, FB_BuildArea, FB_Year, '否' AS IsInPlace FROM BINF_FenBao WHERE FB_HeGe=1 " +
                "AND FB_ID NOT IN (SELECT FB_MID FROM BINF_Prj_FenBao WHERE FB_PrjID=@PrjID AND FB_MID IS NOT NULL)");
            // The single @PrjID parameter serves both the project filter and the NOT IN subquery;
            // a null PrjId is sent as an empty string.
            db.AddInParameter(comm, "@PrjID", DbType.String, biz.PrjId ?? "");
            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(db.ExecuteReader(comm));
            while (reader.Read())
            {
                SubContractBizEx info = new SubContractBizEx();
                info.Id = reader.GetString("FB_ID");
                info.Code = reader.GetString("FB_Code");
                info.Name = reader.GetString("FB_Name");
                info.LinkMan = reader.GetString("FB_LinkMan");
                info.Tel = reader.GetString("FB_Tel");
                info.Represent = reader.GetString("FB_Represent");
                info.BssID = reader.GetString("FB_BssID");
                info.PatentNo = reader.GetString("FB_PatentNo");
                info.Bank = reader.GetString("FB_Bank");
                info.Account = reader.GetString("FB_Account");
                info.Address = reader.GetString("FB_Addr");
                info.Area = reader.GetString("FB_BuildArea");
                info.Year = reader.GetString("FB_Year");
                info.IsInPlace = reader.GetString("IsInPlace");
                this.ResultList.Add(info);
            }
            reader.Close();
        }
    }
}
