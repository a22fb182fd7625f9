/*
 * Loads PSYS_User_Data rows as InstanceFlowItem children and writes edits back. Rows are always
 * filtered by function, and optionally by project and by a text search. Both factory methods build
 * a Criteria3Id of project id, function id and search text, the first with an empty search, and
 * the data portal passes it to DataPortal_Fetch. DataPortal_Update writes each dirty item. It then
 * fills PU_OperateFlowGUID for the whole table in one statement, so that column is set by the
 * database and never from the items.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary;
using Csla.Data;
using Csla;
using System.Data.SqlClient;
namespace Jalvovia.Core
{
    [Serializable()]
    public class AllInstanceModifyListBizEx : BaseInfoListBiz<AllInstanceModifyListBizEx, InstanceFlowItem>
    {
        public static AllInstanceModifyListBizEx GetByPrjIdAndFunId(string prjId, string funId)
        {
            return DataPortal.Fetch<AllInstanceModifyListBizEx>(new Criteria.Criteria3Id(prjId, funId, ""));
        }


        public static AllInstanceModifyListBizEx GetByQueryPrjIdAndFunId(string prjId, string funId, string queryStr)
        {
            return DataPortal.Fetch<AllInstanceModifyListBizEx>(new Criteria.Criteria3Id(prjId, funId, queryStr));
        }

        protected void DataPortal_Fetch(Criteria.Criteria3Id Criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database cel = DatabaseFactory.CreateDatabase("Jalvovia");
            string sqlStr = "";
            string sql = "";
            // An empty project id drops the project filter, so every project of the function is
            // listed. A null project id is not equal to string.Empty and takes the project branch.
            if (Criteria.Id1 == string.Empty)
            {
                sqlStr = "and PU_PFunID=@FunId "  ;
                if (Criteria.Id3 != string.Empty)
                {
                    // The search text stays a parameter and is wrapped in % on the server, so it
                    // matches anywhere in the caption or the keyword.
                    sqlStr = sqlStr + " and (PU_Caption like '%' + @QueryStr + '%' or PU_KeyWord like '%' + @QueryStr + '%') ";
                }
            }
            else {
                sqlStr = " and  PU_PrjID=@PrjId    and PU_PFunID=@FunId  " ;
                if (Criteria.Id3 != string.Empty)
                {
                    sqlStr = sqlStr + " and (PU_Caption like '%' + @QueryStr + '%' or PU_KeyWord like '%' + @QueryStr + '%') ";
                }
            }
            // where 1=1 lets each fragment start with and. Example: empty project, function F1 and
            // search abc give where 1=1 and PU_PFunID=@FunId and (PU_Caption like '%' + @QueryStr
            // + '%' or PU_KeyWord like ...).
            sql = "Select PU_KeyID as Id ,PU_PRJID as PrjId ,PU_Caption as Name ,PU_HasAttach as HasAttach ,PU_CreateUser as CreateUser ,PU_CreateDate as CreateDate ,PU_CommitUser as CommitUser ,PU_CommitDate as CommitDate,PU_KeyWord  as KeyWord, PU_IsCommit as IsCommit,Pu_OperateFlowId as  OperateFlowId ,PU_OperateFlowGUID as OperateFlowGUID ,pu_postil as Postil  from PSYS_User_Data with (nolock) where 1=1 " + sqlStr + "  order by PU_IsCommit ,PU_CreateDate desc ";
            SqlCommand cmd = new SqlCommand(sql);
            // @PrjId is added even when the text has no project filter, and SQL Server ignores a
            // parameter the text does not use.
            cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@FunId", System.Data.SqlDbType.VarChar).Value = Criteria.Id2;
            // A null search text also passes this test and is sent as an empty string. The
            // condition then becomes like '%%', which keeps every row with a non-null caption or
            // keyword.
            if (Criteria.Id3 != string.Empty)
            {
                cmd.Parameters.Add("@QueryStr", System.Data.SqlDbType.VarChar).Value = Criteria.Id3 ?? string.Empty;
            }
            SafeDataReader reader = new SafeDataReader(cel.ExecuteReader(cmd));
            this.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                InstanceFlowItem model = new InstanceFlowItem();
                model.Id = reader.GetString("Id");
                model.Name = reader.GetString("Name");
                model.CreateUser = reader.GetString("CreateUser");
                model.CommitUser = reader.GetString("CommitUser");
                model.CreateDate = DateTime.Parse(reader.GetString("CreateDate"));
                model.CommitDate = DateTime.Parse(reader.GetString("CommitDate"));
                model.KeyWord = reader.GetString("KeyWord");
                model.IsCommit = reader.GetInt32("IsCommit");
                model.HasAttach = reader.GetInt32("HasAttach");

                model.OperateFlowId = reader.GetString("OperateFlowId");
                model.OperateFlowGUID = reader.GetString("OperateFlowGUID");
                model.Postil = reader.GetString("Postil");



                model.DoMarkAsChild();
                model.DoMarkAsOld();
                this.Add(model);
            }
            this.RaiseListChangedEvents = true;
            reader.Close();

        }
        protected override void DataPortal_Update()
        {
            foreach (InstanceFlowItem model in this)
            {
                if (model.IsDirty)
                {
                    Microsoft.Practices.EnterpriseLibrary.Data.Database cel = DatabaseFactory.CreateDatabase("Jalvovia");
                    SqlCommand cmd = new SqlCommand();
                    // This has the same date guard as the caption update, and also writes the flow
                    // id and PU_Postil.
                    string cmdsql = "if(isdate(@CreateDate)=1 and isdate(@CommitDate)=1) UPDATE PSYS_User_Data SET PU_Caption=@Name,PU_CreateDate=@CreateDate,PU_CommitDate=@CommitDate,PU_KeyWord=@KeyWord  , PU_OperateFlowId =@OperateFlowId,PU_Postil=@Postil  WHERE PU_KEYID=@Id";
                    cmd.Parameters.Clear();
                    cmd.CommandText = cmdsql;
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = model.Id;
                    cmd.Parameters.Add("@Name", System.Data.SqlDbType.VarChar).Value = model.Name;
                    cmd.Parameters.Add("@CreateDate", System.Data.SqlDbType.VarChar).Value = model.CreateDate;
                    cmd.Parameters.Add("@CommitDate", System.Data.SqlDbType.VarChar).Value = model.CommitDate;
                    cmd.Parameters.Add("@KeyWord", System.Data.SqlDbType.VarChar).Value = model.KeyWord;
                    cmd.Parameters.Add("@OperateFlowId", System.Data.SqlDbType.VarChar).Value = model.OperateFlowId;
                    cmd.Parameters.Add("@Postil", System.Data.SqlDbType.VarChar).Value = model.Postil;
                    cel.ExecuteNonQuery(cmd);
                    model.DoMarkAsOld();
                    model.DoMarkClean();
                }
            }

            Microsoft.Practices.EnterpriseLibrary.Data.Database dbsql = DatabaseFactory.CreateDatabase("Jalvovia");
            // This runs on every save, whether or not any item was dirty, and it covers every row
            // of the table, not just this list. A row is updated when its PU_OperateFlowID length
            // is not 22 and it matches a non-empty InstanceCode in T_E_WF_Instance of another
            // database. Its PU_OperateFlowGUID is then set to that row's InstanceID.
            string strupdate = "Update FECEPM.DBO.[PSYS_User_Data]  Set PU_OperateFlowGUID=I.InstanceID FROM FECEPM.DBO.[PSYS_User_Data] D with (nolock) Left join PM2J3.DBO.[T_E_WF_Instance] I with (nolock) on D.PU_OperateFlowID=I.InstanceCode Where Len(D.PU_OperateFlowID)!=22 AND (len(I.InstanceCode) >0 and not(I.InstanceCode is null))";
            SqlCommand strCommand = new SqlCommand(strupdate);
            dbsql.ExecuteNonQuery(strCommand);
        }
    }
}
