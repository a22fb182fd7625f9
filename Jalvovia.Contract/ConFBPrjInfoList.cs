/*
 * Loads the child rows of YWHT_FBPactChild that share one FB_MID value into a list of
 * ConFBPrjInfo. DataPortal_Fetch takes the parent id from a string criterion and copies the id,
 * kind, content, unit, price, quantity, total and memo of each row. List-change events are paused
 * while the rows are added.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ConFBPrjInfoList : ConChildBizList<ConFBPrjInfoList,ConFBPrjInfo>
    {
        public ConFBPrjInfoList()
        {
            MarkAsChild();
        }
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConFBPrjInfoList, string> crit = criteria as SingleCriteria<ConFBPrjInfoList, String>;
            SafeDataReader dr = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLStr = "SELECT FB_ID, FB_Code, FB_Kind, FB_Content, FB_Major, FB_Unit, FB_Price, FB_Num, FB_TotalPrice, FB_Memo " +
                    "FROM YWHT_FBPactChild " +
                    "WHERE  FB_MID=@FB_MID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null criterion value is sent as an empty string, so the WHERE compares FB_MID
            // against ''.
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);

            dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Turning events off avoids one change notice per Add. They are restored once the
            // reader is exhausted.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConFBPrjInfo info = new ConFBPrjInfo();
                info.Id = dr.GetString("FB_ID");
                info.FBkind = dr.GetString("FB_Kind");
                info.FBContent = dr.GetString("FB_Content");
                info.Unit = dr.GetString("FB_Unit");
                // SafeDataReader returns 0 for a null decimal, so a missing price, quantity or
                // total loads as 0 instead of failing.
                info.Price = dr.GetDecimal("FB_Price");
                info.Num = dr.GetDecimal("FB_Num");
                info.TotalPrice = dr.GetDecimal("FB_TotalPrice");
                info.Memo = dr.GetString("FB_Memo");
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
   
}
