/*
 * Saves an LJFYTX list instance by replacing its stored rows. On a commit action it first deletes
 * the instance's existing data, then writes the child list through the data portal, and finally
 * marks the object as old, clean and committed.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    [Serializable]
    public class LJFYTXListInstanceBiz : BaseLJFYTXListInstanceBiz<LJFYTXListInstanceBiz>
    {
        protected override void SaveToDb()
        {
            // Saves that are not commit actions return here without touching the database.
            if (!IsCommitAction) return;

            // 删除原来的数据
            DataPortal_Delete(Id);

            if (IsCommitAction)
            {
                // Child rows are written after the delete, so the saved list replaces the earlier
                // rows instead of merging with them.
                DataPortal.UpdateChild(SubList, this);

                // mark old and clean
                DoMarkAsOld();
                DoMarkClean();

                // 记录
                MarkCommited(true);
            }
        }

        #region DataPortal_Delete

        /// <summary>
        /// 删除数据
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            // The base deletion runs before this instance's rows are removed from the list table.
            base.DataPortal_Delete(id);

            Microsoft.Practices.EnterpriseLibrary.Data.Database database=
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string commandText;
            System.Data.SqlClient.SqlCommand objCommand = new System.Data.SqlClient.SqlCommand();

            #region 删除 CB_CostFactLJFYTXList 表

            commandText = "DELETE FROM CB_CostFactLJFYTXList WHERE " +
                    " InstanceId= @Id ";

            objCommand.Parameters.Clear();
            // 构造命令
            objCommand.CommandText = commandText;
            // 构造参数
            objCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;

            database.ExecuteNonQuery(objCommand);
            #endregion

        }
        #endregion
    }
}
