/*
 * Loads one project's documents within a date window. It runs a single parameterized query on the
 * "Jalvovia" database, taking PrjId and Period from the biz argument. Each row becomes a
 * ProjectDocQueryItem that is appended to ResultList.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.ProjectManageBiz.Query
{
    [Serializable]
    public class ProjectDocQueryList : SavableListReportQueryBiz<ProjectDocQueryList, ProjectDocQueryItem >
    {
        protected override void DataPortal_Fetch(ProjectDocQueryList biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = 
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

            // The subquery counts attachment records per FJ_DataID in the same project. The left
            // join keeps documents that have no attachments, and for those FilesCount comes back
            // NULL. BETWEEN includes both dates. Rows are ordered by DocClass, then BoxNo.
            string sql = @"SELECT  Id,InstanceId, UnitActivityName,UnitActivityCode,UnitActivityId,BoxNo,BizDate,DocClass, Specialty, DocCode,DocName,DocContent,Memo,DocAmount , b.FilesCount from GC_ProjectDocList  left join   ( select  FJ_DataID as DataId,Count(*)  as  FilesCount from PSYS_User_Accessory where FJ_OperatePRJID =@PrjId  group by FJ_DataID) b   on Id = b.DataId where PrjId=@PrjId and BizDate between @BeginDate and @EndDate  order by  DocClass,BoxNo ";


            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand (sql );
            // The SQL uses @PrjId twice, and both uses bind to this one parameter.
            cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = biz.PrjId;
            cmd.Parameters.Add("@BeginDate", System.Data.SqlDbType.DateTime).Value = biz.Period.BeginDate;
            cmd.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = biz.Period.EndDate;

            // The CSLA SafeDataReader returns empty text instead of failing on NULL string
            // columns.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            // Turns off change notifications so bound views are not refreshed once per added row.
            ResultList.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ProjectDocQueryItem item = new ProjectDocQueryItem();
   
                item.Id = dr.GetString("Id");
                item.InstanceId = dr.GetString("InstanceId");
                item.UnitActivityName = dr.GetString("UnitActivityName");
                item.UnitActivityCode = dr.GetString("UnitActivityCode");
                item.UnitActivityId = dr.GetString("UnitActivityId");
                item.BoxNo = dr.GetString("BoxNo");
                item.BizDate = dr.GetSmartDate ("BizDate");
                item.DocClass = dr.GetString("DocClass");
                item.Specialty = dr.GetString("Specialty");
                item.DocCode = dr.GetString("DocCode");
                item.DocName = dr.GetString("DocName");
                item.DocContent = dr.GetString("DocContent");
                item.Memo = dr.GetString("Memo");
                // Checked first because a document with no attachments has a NULL count, so the
                // item keeps its default.
                if (!dr.IsDBNull("FilesCount")) item.FilesCount = dr.GetInt32("FilesCount");
                if (!dr.IsDBNull("DocAmount")) item.DocAmount = dr.GetInt32("DocAmount");

                item.DoMarkAsChild();

                ResultList.Add(item);

            }
            ResultList.RaiseListChangedEvents = true;

            dr.Close();
        }

    }
}
