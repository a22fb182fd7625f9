/*
 * Fills ResultList with one ProperietorExBiz per BINF_Proprietor row, in PP_Code order. Each row
 * goes through that class's Load and is marked with DoMarkAsOld before it is added.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 业主查询：ResultList 为全部业主，按编码排序
    /// </summary>
    [Serializable]
    public class ProprietorQueryListBiz : SavableListReportQueryBiz<ProprietorQueryListBiz, ProperietorExBiz>
    {
        protected override void DataPortal_Fetch(ProprietorQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_Proprietor ORDER BY PP_Code");
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                // An empty table adds nothing to ResultList.
                while (reader.Read())
                {
                    ProperietorExBiz item = new ProperietorExBiz();
                    item.Load(reader);
                    item.DoMarkAsOld();
                    ResultList.Add(item);
                }
            }
        }
    }
}
