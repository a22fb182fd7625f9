/*
 * Loads the rows of one project and one function from PSYS_User_Data into a list of InstanceItem
 * children, and writes caption, dates and keyword back for edited items. GetByPrjIdAndFunId packs
 * both ids into a Criteria2ID, and the CSLA data portal passes it to DataPortal_Fetch. Saving the
 * list runs DataPortal_Update. Each item is marked clean right after its own row is written, so a
 * later save sends only items edited since then.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary;
using Csla.Data;
using Csla;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core.Criteria;

namespace Jalvovia.Core
{
    [Serializable()]
    public class AllInstanceModifyListBiz : BaseInfoListBiz<AllInstanceModifyListBiz, InstanceItem>
    {
        public static AllInstanceModifyListBiz GetByPrjIdAndFunId(string prjId, string funId)
        {
            return DataPortal.Fetch<AllInstanceModifyListBiz>(new Criteria.Criteria2ID(prjId, funId));
        }
        protected virtual void DataPortal_Fetch(Criteria.Criteria2ID Criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database cel = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows are ordered by PU_IsCommit ascending, so flag 0 comes before 1, and within one
            // flag the newest creation date comes first. The column aliases match the names read
            // in the loop below.
            string sql = "Select PU_KeyID as Id ,PU_PRJID as PrjId ,PU_Caption as Name ,PU_HasAttach as HasAttach ,PU_CreateUser as CreateUser ,PU_CreateDate as CreateDate ,PU_CommitUser as CommitUser ,PU_CommitDate as CommitDate,PU_KeyWord  as KeyWord, PU_IsCommit as IsCommit  from PSYS_User_Data with (nolock) where PU_PrjID=@PrjId    and PU_PFunID=@FunId  order by PU_IsCommit ,PU_CreateDate desc ";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PrjId", System.Data.SqlDbType.VarChar).Value = Criteria.Id1;
            cmd.Parameters.Add("@FunId", System.Data.SqlDbType.VarChar).Value = Criteria.Id2;
            SafeDataReader reader = new SafeDataReader(cel.ExecuteReader(cmd));
            // List-changed events are off while rows are added, so bound views get no per-row
            // notice. They are switched back on after the loop.
            this.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                InstanceItem model = new InstanceItem();
                model.Id = reader.GetString("Id");
                model.Name = reader.GetString("Name");
                model.CreateUser = reader.GetString("CreateUser");
                model.CommitUser = reader.GetString("CommitUser");
                // Both dates are read as text and parsed with DateTime.Parse, which follows the
                // current culture's date format.
                model.CreateDate = DateTime.Parse(reader.GetString("CreateDate"));
                model.CommitDate = DateTime.Parse(reader.GetString("CommitDate"));
                model.KeyWord = reader.GetString("KeyWord");
                model.IsCommit = reader.GetInt32("IsCommit");
                model.HasAttach = reader.GetInt32("HasAttach");
                model.DoMarkAsChild();
                model.DoMarkAsOld();
                this.Add(model);
            }
            this.RaiseListChangedEvents = true;
            reader.Close();

        }
        protected override void DataPortal_Update()
        {
            foreach (InstanceItem model in this)
            {
                // Only edited items cost a round trip to the database.
                if (model.IsDirty)
                {
                    Microsoft.Practices.EnterpriseLibrary.Data.Database cel = DatabaseFactory.CreateDatabase("Jalvovia");
                    SqlCommand cmd = new SqlCommand();
                    // The UPDATE runs only when SQL Server accepts both date parameters as dates.
                    // Otherwise the statement does nothing and raises no error. Creator,
                    // committer, commit flag and attachment flag are never written here.
                    string cmdsql = "if(isdate(@CreateDate)=1 and isdate(@CommitDate)=1) UPDATE PSYS_User_Data SET PU_Caption=@Name,PU_CreateDate=@CreateDate,PU_CommitDate=@CommitDate,PU_KeyWord=@KeyWord   WHERE PU_KEYID=@Id";
                    cmd.Parameters.Clear();
                    cmd.CommandText = cmdsql;
                    cmd.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = model.Id;
                    cmd.Parameters.Add("@Name", System.Data.SqlDbType.VarChar).Value = model.Name;
                    cmd.Parameters.Add("@CreateDate", System.Data.SqlDbType.VarChar).Value = model.CreateDate;
                    cmd.Parameters.Add("@CommitDate", System.Data.SqlDbType.VarChar).Value = model.CommitDate;
                    cmd.Parameters.Add("@KeyWord", System.Data.SqlDbType.VarChar).Value = model.KeyWord;
                   cel.ExecuteNonQuery(cmd);
                    // If a later item throws, items already written stay clean and are not sent
                    // again on the next save.
                    model.DoMarkAsOld();
                    model.DoMarkClean();
                }
            }
 
        }
    }
}
