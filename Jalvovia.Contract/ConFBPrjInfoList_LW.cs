/*
 * Loads the child rows of YWHT_FBPactChild for one FB_MID into ConFBDetailInfo_LW objects. It
 * reads the same base fields as ConFBPrjInfoList plus five cost columns: RGF, GLF, JJF, CLF and
 * SJ. DataPortal_Fetch runs one parameterized query, fills one info object per row and adds it
 * with list-change events paused.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ConFBPrjInfoList_LW : ConChildBizList<ConFBPrjInfoList_LW, ConFBDetailInfo_LW>
    {
        public ConFBPrjInfoList_LW()
        {
            MarkAsChild();
        }
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConFBPrjInfoList_LW, string> crit = criteria as SingleCriteria<ConFBPrjInfoList_LW, String>;
            SafeDataReader dr = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // The five cost columns are aliased. The keys passed to GetDecimal below must match
            // these aliases, not the raw FB_ column names.
            string SQLStr = "SELECT FB_ID, FB_Code, FB_Kind, FB_Content, FB_Major, FB_Unit, FB_Price, FB_Num, FB_TotalPrice, FB_Memo,FB_RGF AS RGF,FB_GLF AS GLF,FB_JJF AS JJF,FB_CLF AS CLF,FB_SJ AS SJ " +
                    "FROM YWHT_FBPactChild " +
                    "WHERE  FB_MID=@FB_MID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null parent id is sent as an empty string rather than DBNull.
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);

            dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Events are off for the bulk load and turned back on after the loop.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConFBDetailInfo_LW info = new ConFBDetailInfo_LW();
                info.Id = dr.GetString("FB_ID");
                info.FBkind = dr.GetString("FB_Kind");
                info.FBContent = dr.GetString("FB_Content");
                info.Unit = dr.GetString("FB_Unit");
                info.Price = dr.GetDecimal("FB_Price");
                info.Num = dr.GetDecimal("FB_Num");
                info.TotalPrice = dr.GetDecimal("FB_TotalPrice");
                info.Memo = dr.GetString("FB_Memo");

                // A null cost column reads as 0 through SafeDataReader.
                info.RGF = dr.GetDecimal("RGF");
                info.GLF = dr.GetDecimal("GLF");
                info.JJF = dr.GetDecimal("JJF");
                info.CLF = dr.GetDecimal("CLF");
                info.SJ = dr.GetDecimal("SJ");
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }

}
