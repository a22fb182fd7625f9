/*
 * Builds the next railway equipment scrap bill code for a project from a year-month prefix and the
 * number of such bills already stored under that prefix.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备报废单号：BF + 年月 + 本项目当月已有报废单数加一(三位)，如 BF202612003
    /// </summary>
    public static class WXBaoFeiBillCode
    {
        public static string NewBillCode(string prjId)
        {
            string prefix = "BF" + DateTime.Today.ToString("yyyyMM");
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("SELECT COUNT(*) FROM JX_MachineBill WHERE BillType=@BillType AND PrjID=@PrjID AND Code LIKE @Prefix");
            db.AddInParameter(cmd, "@BillType", DbType.String, WXEquipmentBaoFeiBiz.BillType);
            db.AddInParameter(cmd, "@PrjID", DbType.String, prjId);
            db.AddInParameter(cmd, "@Prefix", DbType.String, prefix + "%");
            // Only bills already saved in JX_MachineBill count, and only WXEquipmentBaoFeiBiz
            // bills of this project.
            int count = Convert.ToInt32(db.ExecuteScalar(cmd));
            // With 2 matching bills this gives the prefix followed by 003; a count of 999 or more
            // yields four or more digits.
            return prefix + (count + 1).ToString("000");
        }
    }
}
