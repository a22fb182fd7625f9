/*
 * Loads the material lines of a purchase contract: each row of YWHT_CGPactChild whose FB_MID
 * equals the given key becomes a ConMatInfo held by this list. The list is marked as a child, so
 * it is handled through its owning object.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 采购合同的材料明细列表：YWHT_CGPactChild 中 FB_MID 为合同标识的行
    /// </summary>
    [Serializable()]
    public class ConMatInfoList : ConChildBizList<ConMatInfoList, ConMatInfo>
    {
        public ConMatInfoList()
        {
            MarkAsChild();
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConMatInfoList, string> crit = criteria as SingleCriteria<ConMatInfoList, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLStr = "SELECT FB_ID, FB_MatID, FB_MaterialCode, FB_MaterialName, FB_MatGuiGe, FB_CaiZhi, FB_MatUnit, " +
                    "FB_MatPrice, FB_MatNumber, FB_MatJinE, FB_MatDate, FB_MatMemo FROM YWHT_CGPactChild WHERE FB_MID=@FB_MID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null key is sent as an empty string, so in that case only rows with an empty
            // FB_MID would match.
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Notifications are suppressed during the load and restored afterwards, so views bound
            // to the list are not refreshed once per row.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                // Values go to the ConMatInfo constructor by position, in the same order as the
                // SELECT list, from FB_ID to FB_MatMemo. Price, quantity, amount and date keep
                // NULL as null. The text columns come back from SafeDataReader as empty strings
                // when NULL.
                ConMatInfo info = new ConMatInfo(dr.GetString("FB_ID"), dr.GetString("FB_MatID"), dr.GetString("FB_MaterialCode"),
                    dr.GetString("FB_MaterialName"), dr.GetString("FB_MatGuiGe"), dr.GetString("FB_CaiZhi"), dr.GetString("FB_MatUnit"),
                    dr.IsDBNull("FB_MatPrice") ? (decimal?)null : dr.GetDecimal("FB_MatPrice"),
                    dr.IsDBNull("FB_MatNumber") ? (decimal?)null : dr.GetDecimal("FB_MatNumber"),
                    dr.IsDBNull("FB_MatJinE") ? (decimal?)null : dr.GetDecimal("FB_MatJinE"),
                    dr.IsDBNull("FB_MatDate") ? (DateTime?)null : dr.GetDateTime("FB_MatDate"),
                    dr.GetString("FB_MatMemo"));
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
