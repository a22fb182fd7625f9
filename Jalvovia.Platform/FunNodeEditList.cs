/*
 * Loads every function node from T_E_Sys_FunNode in the Platform database into an editable list of
 * FunNodeEdit, ordered by FunWBS. Saving the list hands the work to Child_Update. GetFunNode
 * starts the fetch through the CSLA data portal with an empty-string criterion, which
 * DataPortal_Fetch never reads.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla.Data;

namespace Jalvovia.Platform
{
    [Serializable]
    public class FunNodeEditList : BaseSubListBiz<FunNodeEditList, FunNodeEdit>
    {
        #region 构造函数
        public FunNodeEditList()
        { }
        #endregion
        #region 业务方法
        public static FunNodeEditList GetFunNode()
        {
            return DataPortal.Fetch<FunNodeEditList>(new SingleCriteria<FunNodeEditList, string>("")) as FunNodeEditList;
        }
        #endregion

        #region  数据访问

        protected override void DataPortal_Fetch(object criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");

            string sql = @"SELECT [FunID] As Id, [FunName] As Name, [LinkState], [LinkFile], [DispState], [DispStyle],
			[FunFont],[FunFontSize], [FunStaticColor], [FunDynamicColor], [WebID],
             [IsNavMenu], [FunPwbs] as Pwbs, [FunWBS] as Wbs, [RequireBizArea] as FunFlag, [FunType], [DllName], [ClassName], [TransferId], [Icon], [HasFlow], [FlowId] 
             FROM [T_E_Sys_FunNode] ORDER BY [FunWBS]";
            // The command has no connection of its own; the Enterprise Library Database supplies
            // one when it executes the command. The using block closes the reader.
            SqlCommand command = new SqlCommand(sql);

            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    // If reading or assigning any field of a row throws, that row is dropped and
                    // loading continues with the next one.
                    try
                    {
                        FunNodeEdit f = new FunNodeEdit();

                        // SafeDataReader returns an empty string for a null text column, so the
                        // string properties never receive null.
                        f.Id = r.GetString("Id");
                        f.Name = r.GetString("Name");
                        f.Wbs = r.GetString("Wbs");
                        f.Pwbs = r.GetString("Pwbs");
                        // FunFlag and HasFlow are assigned only when the column is non-null. A
                        // null leaves the property at FunNodeEdit's own starting value.
                        if (!r.IsDBNull("FunFlag")) f.FunFlag = r.GetInt32("FunFlag");
                        f.DllName = r.GetString("DllName");
                        f.ClassName = r.GetString("ClassName");
                        f.TransferId = r.GetString("TransferId");
                        f.IconFile = r.GetString("Icon");
                        f.LinkFile = r.GetString("LinkFile");
                        if (!r.IsDBNull("HasFlow")) f.HasFlow = r.GetBoolean("HasFlow");
                        f.FlowId = r.GetString("FlowId");

                        // DoMarkAsOld is called on each node before it is added, while list change
                        // events are still off.
                        f.DoMarkAsOld();

                        this.Add(f);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            RaiseListChangedEvents = true;
        }

     
        protected override void DataPortal_Update()
        {
            // Saving the list is delegated to Child_Update.
            Child_Update();
        }


        #endregion
    }
}
