/*
 * Loads the machine rows of YWHT_ZLPactChild that belong to one FB_MID into a list of ConMachInfo.
 * DataPortal_Fetch selects every column, reads the ones it needs by name, and turns the text
 * in-date and out-date columns into SmartDate values only when they are not empty.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ConMachInfoList : ConChildBizList<ConMachInfoList, ConMachInfo>
    {
        public ConMachInfoList()
        {
            MarkAsChild();
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConMachInfoList, string> crit = criteria as SingleCriteria<ConMachInfoList, string>;
            SafeDataReader dr = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // SELECT * means the code depends on the column names only. Renaming a column such as
            // FB_Number breaks the matching Get call at run time.
            string SQLStr = "SELECT * FROM  YWHT_ZLPactChild WHERE (FB_MID = @FB_MID)";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);

            dr = new SafeDataReader(db.ExecuteReader(cmd));
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConMachInfo info = new ConMachInfo();
                info.Id = dr.GetString("FB_ID");
                info.MachId = dr.GetString("FB_MatID");
                info.MachCode = dr.GetString("FB_MachineNo");
                info.MachName = dr.GetString("FB_MachineName");
                info.MachType = dr.GetString("FB_Type");
                info.MachUnits = dr.GetString("FB_Unit");
                // FB_Number is read as an Int32, so the column must hold an integer type.
                info.MachAmount = dr.GetInt32("FB_Number");
                // MachPrice is filled from FB_DayTenancyFee and MachTotalPrice from
                // FB_MonthTenancyFee.
                info.MachPrice = dr.GetDecimal("FB_DayTenancyFee");
                info.MachTotalPrice = dr.GetDecimal("FB_MonthTenancyFee");
                // The dates are stored as text. An empty string, which is also what SafeDataReader
                // gives for null, leaves StartDate at its default. Any other text is parsed by the
                // SmartDate string constructor.
                if (dr.GetString("FB_InFactoryDate") != string.Empty)
                    info.StartDate = new SmartDate(dr.GetString("FB_InFactoryDate"));
                if (dr.GetString("FB_OutFactoryDate") != string.Empty)
                    info.EndDate = new SmartDate(dr.GetString("FB_OutFactoryDate"));
                info.Memo = dr.GetString("FB_Memo");
                this.Add(info);
            }
            // The reader is closed before events are re-enabled. This is the reverse of the order
            // the other lists use.
            dr.Close();
            this.RaiseListChangedEvents = true;
        }
    }

   
}
