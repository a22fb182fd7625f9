/*
 * Builds the plan chart data for a project's most recent plan as one XML string. The fetch first
 * picks a single PlanGID, then reads that plan's start date, end date, type, mark fragment and
 * otherXml fragment, then loads its task rows from F_CCP_Plan_GetPkptData. The task rows are
 * serialized through DataSet.GetXml and rewrapped in a root element carrying the start date, the
 * mark fragment, renamed task elements and the otherXml fragment. The result list gets one
 * PKPTQuerytMapItem when a plan is found and stays empty otherwise.
 */
using System;
using System.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Jalvovia.Core;
using System.Data.Common;
using Csla.Data;
using System.Text;


namespace Jalvovia.PKPTBiz.Query
{
    #region PKPTQuerytMapBiz

    /// <summary>
    /// 项目第一页计划查询
    /// </summary>
    [Serializable()]
    public class PKPTQuerytMapBiz : SavableListReportQueryBiz<PKPTQuerytMapBiz, PKPTQuerytMapItem>
    {
        public PKPTQuerytMapBiz()
        {
        }

        protected override void DataPortal_Fetch(PKPTQuerytMapBiz biz)
        {
            PKPTQuerytMapItem item = null;
            Database db = DatabaseFactory.CreateDatabase("Platform");
            StringBuilder selectBuilder = new StringBuilder();
            // Only plans with PlanType above zero count; the latest is chosen by the text built
            // from c_year and c_month, then by pjCode, PlandDate and Version, all descending.
            selectBuilder.Append("SELECT TOP (1) autoid, username, orgcode, pjCode, pjName, PlanDescription, startdate, enddate, PlanSuperior, pjtime, httime, factS, factE, Version, PlandDate, PlanGID, PlanStyleID, PlanType, c_year, c_month, c_djrq, C_BizRangeId, C_BizRangeName, WorkFlowEnd FROM PKPT_PlanInfo WHERE (PlanType > 0) AND (C_BizRangeId=@PrjId) ORDER BY (c_year + '-' + c_month + '-01') DESC, pjCode DESC, PlandDate DESC, Version DESC");
            DbCommand cmd = db.GetSqlStringCommand(selectBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                // The item exists only if this TOP (1) query returned a row, which the later null
                // checks rely on.
                item = new PKPTQuerytMapItem();
                item.PlanGID = dr["PlanGID"].ToString();
            }
            dr.Close();
            string sql,otherXml,mark;
            sql = "";
            otherXml = "";
            mark = "";
            // Without a PlanGID none of the XML is built, and the item, if any, is added with
            // PKPTXml left null.
            if (item != null && item.PlanGID !=null && item.PlanGID!="")
            {
                sql="select startdate ,enddate ,otherXml,plantype,mark from Pkpt_PlanInfo where PlanGID=@PlanGID ";
                cmd = db.GetSqlStringCommand(sql);
                db.AddInParameter(cmd, "@PlanGID", DbType.String, item.PlanGID);
                SafeDataReader dd = new SafeDataReader(db.ExecuteReader(cmd));
                while (dd.Read())
                {
                    item.StartDate = dd["startdate"].ToString();
                    item.StrEndDate = dd["enddate"].ToString();
                    item.plantype = dd["plantype"].ToString();
                    otherXml = dd["otherXml"].ToString();
                    mark = dd["mark"].ToString();
                }
                dd.Close();
                // Ordering by wbs sets the order of the task elements in the output.
                sql = "select * from dbo.F_CCP_Plan_GetPkptData( @PlanGID  ) order by wbs";
                cmd = db.GetSqlStringCommand(sql);
                db.AddInParameter(cmd, "@PlanGID", DbType.String, item.PlanGID);
                DataSet ds = db.ExecuteDataSet(cmd);
                if(ds!=null)
                item.PKPTXml = ds.GetXml();
                if (item.PKPTXml != null && item.PKPTXml != "")
                {
                    // An empty mark is replaced by empty restdays and restweeklydays elements, so
                    // the root always carries them.
                    if (mark == null || mark == "") 
                        mark = "<restdays></restdays><restweeklydays></restweeklydays>";
                    // The header is prepended as text, so the GetXml output becomes the middle of
                    // the document; startdate is the string read from the plan row.
                    string header = "<?xml version=\"1.0\" standalone=\"yes\"?><root name=\"\" startdate=\"" + item.StartDate + "\">" + mark;
                    
                    item.PKPTXml = item.PKPTXml.Insert(0, header);
                    // GetXml names the dataset NewDataSet and each row Table by default; these
                    // replacements turn them into tasks and task.
                    item.PKPTXml = item.PKPTXml.Replace("<NewDataSet>", "<tasks>");
                    item.PKPTXml = item.PKPTXml.Replace("</NewDataSet>", "</tasks>");
                    item.PKPTXml = item.PKPTXml.Replace("<Table>", "<task>");
                    item.PKPTXml = item.PKPTXml.Replace("</Table>", "</task>");

                    // otherXml follows the tasks, with empty HDT_txts and DWLT_txts elements when
                    // the plan stores none, and the root is closed last.
                    if (otherXml == "") otherXml = "<HDT_txts/><DWLT_txts/>";
                    item.PKPTXml += otherXml;
                    item.PKPTXml += "</root>";
                }
            }
            if (item != null)
                ResultList.Add(item);
            
        }
    }

    [Serializable()]
    public class PKPTQuerytMapItem : BusinessBase<PKPTQuerytMapItem>
    {
        #region 变量

        private string _PlanGID;
        private string _PKPTXml;
        /// <summary>
        /// Dates are kept as ToString text of the database values, so their format follows the
        /// current culture.
        /// </summary>
        private string _StartDate;
        private string _StrEndDate;
        private string _plantype;

        #endregion

        #region 属性
         public string PlanGID
        {
            get { return _PlanGID; }
            set { _PlanGID = value; }
        }

         public string PKPTXml
         {
             get { return _PKPTXml; }
             set { _PKPTXml = value; }
         }
         public string StartDate
         {
             get { return _StartDate; }
             set { _StartDate = value; }
         }

         public string StrEndDate
         {
             get { return _StrEndDate; }
             set { _StrEndDate = value; }
         }
         public string plantype 
            {
             get { return _plantype; }
             set { _plantype = value; }
         }

        #endregion 
    }
    #endregion 
}
