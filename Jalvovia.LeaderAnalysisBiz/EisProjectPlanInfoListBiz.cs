/*
 * Loads the sub-function rows that the signed-in user sees under one fixed function id from the
 * "Platform" database, then fills in two columns on each row in place. For each row that names a
 * table, two helper business objects run a count query and a user query. The count goes into
 * LinkCount, and the users are joined with commas into UserNameList. Rows without a table name may
 * instead get a fixed text in LinkCount.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisBiz
{
    [Serializable]
    public class EisProjectPlanInfoListBiz : CustomReportQueryBiz<EisProjectPlanInfoListBiz>
    {
        /// <summary>
        /// This object is reused for every row of one fetch. Its PrjId and TblNameStr are
        /// overwritten before each Execute call, and its MasterDataset is read straight afterwards.
        /// </summary>
        protected EisInfoListCountBiz ListBizObject = new EisInfoListCountBiz();
        protected EisInfoListUserBiz UserBizObject = new EisInfoListUserBiz();
        protected override void DataPortal_Fetch(EisProjectPlanInfoListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand dbCommand = db.GetStoredProcCommand("ST_GetSubFunctionsByLeaderAnalysis");
            // The stored procedure filters by the identity name of the current CSLA user.
            db.AddInParameter(dbCommand, "UserName", DbType.String, Csla.ApplicationContext.User.Identity.Name);
            db.AddInParameter(dbCommand, "FunId", DbType.String, "1148CFE9-4F48-4E40-ACFA-0560A0A185D3");
            MasterDataset = db.ExecuteDataSet(dbCommand);
            if (MasterDataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dRow in MasterDataset.Tables[0].Rows)
                {
                    if (dRow["TblName"].ToString().Trim() != "")
                    {
                        ListBizObject.PrjId = biz.PrjId;
                        string tmpTblName = dRow["TblName"].ToString();
                        // Only the text before the first ampersand is used as the table name, so
                        // "X&Y" becomes "X". The same cut name feeds both helper queries.
                        if (tmpTblName.Contains("&"))
                        {
                            tmpTblName = tmpTblName.Substring(0, tmpTblName.IndexOf("&"));
                        }
                        ListBizObject.TblNameStr = tmpTblName;
                        ListBizObject.Execute();
                        // A count of "0" leaves LinkCount with the value the procedure returned.
                        if (ListBizObject.MasterDataset.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            dRow["LinkCount"] = ListBizObject.MasterDataset.Tables[0].Rows[0][0].ToString();
                        }
                        UserBizObject.PrjId = biz.PrjId;
                        UserBizObject.TblNameStr = tmpTblName;
                        UserBizObject.Execute();
                        string tmpUserNameList = "";
                        if (UserBizObject.MasterDataset.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow tmpDr in UserBizObject.MasterDataset.Tables[0].Rows)
                            {
                                tmpUserNameList = tmpUserNameList + "," + tmpDr[0].ToString().Trim();
                            }
                        }
                        // Each name is added with a leading comma, so "a" and "b" give ",a,b",
                        // which this step trims to "a,b". With no users the list stays empty.
                        if (tmpUserNameList.Length > 1)
                        {
                            tmpUserNameList = tmpUserNameList.Substring(1, tmpUserNameList.Length - 1);
                        }
                        dRow["UserNameList"] = tmpUserNameList;
                    }
                    else
                    {
                        // Rows without a table name are checked by column position. When column 6
                        // is empty and column 10 reads "0", LinkCount gets a fixed literal instead
                        // of a number.
                        if (string.IsNullOrEmpty(dRow[6].ToString()))
                        {
                            if (dRow[10] != null)
                                if (dRow[10].ToString() == "0")
                                    dRow["LinkCount"] = "点击";
                        }
                    }
                }
            }
        }
    }
}
