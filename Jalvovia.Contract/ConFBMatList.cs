/*
 * Loads every row of YWHT_FBPactMatList whose FB_MID equals the given contract key and turns each
 * row into a ConFBMatItem held by this list. The list is itself marked as a child, so it is
 * fetched and saved through its owning object.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包主材料列表：YWHT_FBPactMatList 中 FB_MID 为合同标识的行
    /// </summary>
    [Serializable()]
    public class ConFBMatList : ConChildBizList<ConFBMatList, ConFBMatItem>
    {
        public ConFBMatList()
        {
            MarkAsChild();
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConFBMatList, string> crit = criteria as SingleCriteria<ConFBMatList, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLStr = "SELECT FB_ID, FB_Variety, FB_Specification, FB_Unit, FB_PaperNum, FB_LossNum, FB_RatedConsum, FB_Memo " +
                    "FROM YWHT_FBPactMatList WHERE FB_MID=@FB_MID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null key is sent as an empty string, so in that case only rows whose FB_MID is
            // empty would match.
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // List-changed notifications are off while rows are added and are turned back on after
            // the loop, so bound views are not notified once per row.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConFBMatItem info = new ConFBMatItem();
                info.Id = dr.GetString("FB_ID");
                // LinkId takes the key exactly as passed, so it stays null when the key was null,
                // even though the query used an empty string.
                info.LinkId = crit.Value;
                info.Variety = dr.GetString("FB_Variety");
                info.Specification = dr.GetString("FB_Specification");
                info.Unit = dr.GetString("FB_Unit");
                // SafeDataReader.GetDecimal would read NULL as 0, so IsDBNull is checked first to
                // keep NULL as null.
                info.Num = dr.IsDBNull("FB_PaperNum") ? (decimal?)null : dr.GetDecimal("FB_PaperNum");
                info.LossNum = dr.IsDBNull("FB_LossNum") ? (decimal?)null : dr.GetDecimal("FB_LossNum");
                info.RatedConsum = dr.IsDBNull("FB_RatedConsum") ? (decimal?)null : dr.GetDecimal("FB_RatedConsum");
                info.Memo = dr.GetString("FB_Memo");
                // DoMarkAsOld runs last, after every setter above has already called
                // PropertyHasChanged.
                info.DoMarkAsOld();
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
