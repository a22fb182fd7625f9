/*
 * Loads receipt detail lines for one project and period by running its own command through
 * Enterprise Library. DataPortal_Fetch reads PrjId and Period from the criteria object and joins
 * bill headers to their lines. It turns each row into a MatInCheckQueryItem and appends it to
 * ResultList. It applies no material filter, and rows come ordered by bill code, then material
 * code.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料验收(收料)单查询：项目在查询期内的收料单材料明细
    /// </summary>
    [Serializable]
    public class MatInCheckQueryAndModifyListBiz : SavableListReportQueryBiz<MatInCheckQueryAndModifyListBiz, Jalvovia.MatManageBiz.MatInCheckQueryItem>
    {
        protected override void DataPortal_Fetch(MatInCheckQueryAndModifyListBiz biz)
        {
            // The connection comes from the configured database entry named Jalvovia.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "select s.OS_ID as Id, h.OS_Code as Code, h.OS_StorageName as StorageName, h.OS_UnitName as UnitName, h.OS_Date as BizDate, "
                + "s.OS_MatID as MatId, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, "
                + "s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice "
                + "from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID "
                + "where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate order by h.OS_Code, s.OS_MatCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            // Both bounds are bound as yyyy-MM-dd strings, and BETWEEN includes both ends. A begin
            // and an end on the same day therefore return that day's bills.
            db.AddInParameter(cmd, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            // SafeDataReader returns defaults for database nulls, so a null price reads as 0 and a
            // null name as an empty string instead of throwing.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                Jalvovia.MatManageBiz.MatInCheckQueryItem item = new Jalvovia.MatManageBiz.MatInCheckQueryItem();
                item.Id = reader.GetString("Id");
                item.Code = reader.GetString("Code");
                item.StorageName = reader.GetString("StorageName");
                item.UnitName = reader.GetString("UnitName");
                item.BizDate = reader.GetString("BizDate");
                item.MatCode = reader.GetString("MatCode");
                item.MatName = reader.GetString("MatName");
                item.MatType = reader.GetString("MatType");
                item.MatUnits = reader.GetString("MatUnits");
                item.MatQuality = reader.GetString("MatQuality");
                item.Amount = reader.GetDecimal("Amount");
                item.Price = reader.GetDecimal("Price");
                item.TotalPrice = reader.GetDecimal("TotalPrice");
                // Items are appended in the order the SQL returns them, one per receipt line.
                this.ResultList.Add(item);
            }
            reader.Close();
        }
    }
}
