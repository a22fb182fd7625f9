/*
 * Loads one item's Id, code and name from Binf_MatInfo by MI_ID, through the CSLA data portal with
 * single-value criteria.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 清单工序（人工）项，按 Id 从 Binf_MatInfo 读取
    /// </summary>
    [Serializable]
    public class ManInfo : ModifyCodeInfo<ManInfo>
    {
        private void DataPortal_Fetch(SingleCriteria<ManInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("Select MI_ID as Id, MI_Code as Code, MI_Name as Name from Binf_MatInfo where MI_ID=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // MI_ID is matched exactly. With no matching row the properties keep their defaults;
            // with several rows, the last one read wins.
            while (reader.Read())
            {
                this.Id = reader.GetString("Id");
                this.Code = reader.GetString("Code");
                this.Name = reader.GetString("Name");
            }
            reader.Close();
        }
    }
}
