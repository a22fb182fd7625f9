/*
 * Starts a new document's lines as copies of the template table. Get runs the CSLA data portal
 * fetch, which reads every template row in Id order and adds one JJFItem per row. The template Id
 * becomes NO, and each item gets a freshly generated Guid as its own Id.
 */
using System;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 计划外基建费清单：新单据由模板表 CB_CostFactJJFTemplate 的各项开始
    /// </summary>
    [Serializable]
    public class JJFList : BaseSubListBiz<JJFList, JJFItem>
    {
        public static JJFList Get()
        {
            return DataPortal.Fetch<JJFList>();
        }

        protected void DataPortal_Fetch()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("Select Id,Name From CB_CostFactJJFTemplate order by Id");
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    JJFItem item = new JJFItem();
                    // Each call creates a new Guid, so two fetches of the same template give items
                    // with different Ids. The template key survives only in NO.
                    item.Id = System.Guid.NewGuid().ToString();
                    item.NO = sdr.GetInt32("Id");
                    item.Name = sdr.GetString("Name");
                    // Marked as child so it is saved through its owning list, and marked clean so
                    // the copied template values don't count as edits.
                    item.DoMarkAsChild();
                    item.DoMarkClean();
                    this.Add(item);
                }
            }
        }
    }
}
