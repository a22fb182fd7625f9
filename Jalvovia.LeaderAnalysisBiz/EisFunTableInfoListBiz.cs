using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 领导查询的业务列表：功能树中 FunId 之下的功能，每个在平台业务表中记录的功能填上项目的录入记录数和录入人员
    /// (EisTecInfoListBiz 的做法，各派生类给出自己的 FunId)
    /// </summary>
    [Serializable]
    public abstract class EisFunTableInfoListBiz<T> : CustomReportQueryBiz<T>
        where T : EisFunTableInfoListBiz<T>
    {
        protected EisInfoListCountBiz ListBizObject = new EisInfoListCountBiz();
        protected EisInfoListUserBiz UserBizObject = new EisInfoListUserBiz();

        /// <summary>
        /// 列表所在的功能节点
        /// </summary>
        protected abstract string FunId { get; }

        protected override void DataPortal_Fetch(T biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand dbCommand = db.GetStoredProcCommand("ST_GetSubFunctionsByLeaderAnalysis");
            db.AddInParameter(dbCommand, "UserName", DbType.String, Csla.ApplicationContext.User.Identity.Name);
            db.AddInParameter(dbCommand, "FunId", DbType.String, biz.FunId);
            MasterDataset = db.ExecuteDataSet(dbCommand);
            foreach (DataRow dRow in MasterDataset.Tables[0].Rows)
            {
                string tmpTblName = dRow["TblName"].ToString().Trim();
                if (tmpTblName == "")
                    continue;
                if (tmpTblName.Contains("&"))
                    tmpTblName = tmpTblName.Substring(0, tmpTblName.IndexOf("&"));
                ListBizObject.PrjId = biz.PrjId;
                ListBizObject.TblNameStr = tmpTblName;
                ListBizObject.Execute();
                if (ListBizObject.MasterDataset.Tables[0].Rows[0][0].ToString() != "0")
                    dRow["LinkCount"] = ListBizObject.MasterDataset.Tables[0].Rows[0][0].ToString();
                UserBizObject.PrjId = biz.PrjId;
                UserBizObject.TblNameStr = tmpTblName;
                UserBizObject.Execute();
                string tmpUserNameList = "";
                foreach (DataRow tmpDr in UserBizObject.MasterDataset.Tables[0].Rows)
                    tmpUserNameList = tmpUserNameList + "," + tmpDr[0].ToString().Trim();
                if (tmpUserNameList.Length > 1)
                    tmpUserNameList = tmpUserNameList.Substring(1);
                dRow["UserNameList"] = tmpUserNameList;
            }
        }
    }
}
