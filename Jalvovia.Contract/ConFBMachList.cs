/*
 * Child list of a subcontract's machinery rows, loaded by contract id through
 * ConChildBizList.GetChildList. DataPortal_Fetch selects the rows of YWHT_FBPactMachList whose
 * FB_MID equals the id and maps each column onto a ConFBMachItem. Each item then gets the id as
 * its LinkId and is marked as old before being added. List-change events are off while the rows
 * are added.
 */
using System;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包机械列表：YWHT_FBPactMachList 中 FB_MID 为合同标识的行
    /// </summary>
    [Serializable()]
    public class ConFBMachList : ConChildBizList<ConFBMachList, ConFBMachItem>
    {
        public ConFBMachList()
        {
            // The list is marked as a child so it belongs to its contract object rather than
            // standing alone.
            MarkAsChild();
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria carry the contract id.
            SingleCriteria<ConFBMachList, string> crit = criteria as SingleCriteria<ConFBMachList, string>;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLStr = "SELECT FB_ID, FB_Variety, FB_Specification, FB_Unit, FB_Num, FB_Value, FB_Rent, FB_ContractLoss, FB_Memo " +
                    "FROM YWHT_FBPactMachList WHERE FB_MID=@FB_MID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null id is sent as an empty string.
            db.AddInParameter(cmd, "@FB_MID", System.Data.DbType.String, crit.Value ?? string.Empty);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // Events are muted during loading so bound views are not notified for each added row.
            this.RaiseListChangedEvents = false;
            while (dr.Read())
            {
                ConFBMachItem info = new ConFBMachItem();
                info.Id = dr.GetString("FB_ID");
                // LinkId comes from the criteria, not from a column, because the query does not
                // select FB_MID.
                info.LinkId = crit.Value;
                info.Variety = dr.GetString("FB_Variety");
                info.Specification = dr.GetString("FB_Specification");
                info.Unit = dr.GetString("FB_Unit");
                // NULL amounts stay null; otherwise the decimal is read.
                info.Num = dr.IsDBNull("FB_Num") ? (decimal?)null : dr.GetDecimal("FB_Num");
                info.Value = dr.IsDBNull("FB_Value") ? (decimal?)null : dr.GetDecimal("FB_Value");
                info.Rent = dr.IsDBNull("FB_Rent") ? (decimal?)null : dr.GetDecimal("FB_Rent");
                info.ContractLoss = dr.IsDBNull("FB_ContractLoss") ? (decimal?)null : dr.GetDecimal("FB_ContractLoss");
                info.Memo = dr.GetString("FB_Memo");
                // The setters above have just raised change notifications. Marking the row as old
                // lets it count as an existing record rather than a new one.
                info.DoMarkAsOld();
                this.Add(info);
            }
            // Events are turned back on once all rows are in the list.
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }
}
