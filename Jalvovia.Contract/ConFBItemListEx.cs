/*
 * Loads the item rows of one contract into a child list, one ConFBItemInfoEx per row.
 * DataPortal_Fetch runs a parameterized query against the "Jalvovia" database and copies each
 * row's columns into a new info object before adding it. List-change events are switched off while
 * the rows load.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class ConFBItemListEx : ConChildBizList<ConFBItemListEx, ConFBItemInfoEx>
    {
        public ConFBItemListEx()
        {
            // MarkAsChild makes CSLA treat the list as a child, so it is saved through its parent
            // and not on its own.
            MarkAsChild();
        }
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConFBItemListEx, string> crit = criteria as SingleCriteria<ConFBItemListEx, String>;
            SafeDataReader dr = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT JOIN keeps items whose MId has no XM_ActivityClass row. Their AC_Name is
            // null, and SafeDataReader turns that into an empty WBSName.
            string SQLStr = "SELECT ID, MId, PrjId, PRJName, ContractId, InstanceId, ResId, ResType, Code, Name, Units, Amount, Price, TotalPrice, WorkType, Memo, IsCommited, WorkContent,AC_Name "+
	                "FROM CB_FenBaoItemList LEFT JOIN XM_ActivityClass ON CB_FenBaoItemList.MID=XM_ActivityClass.AC_ID " +
                    "WHERE ContractId=@ContractId";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            // A null contract id is sent as an empty string, not DBNull.
            db.AddInParameter(cmd, "@ContractId", System.Data.DbType.String, crit.Value ?? string.Empty);
            dr = new SafeDataReader(db.ExecuteReader(cmd));
            // With events off, each Add skips its per-item change notice during the bulk load.
            // They are turned back on after the loop.
            this.RaiseListChangedEvents = false;

            while (dr.Read())
            {
                ConFBItemInfoEx info = new ConFBItemInfoEx();
                
                info.Id = dr.GetString("ID");
                info.WBSID=dr.GetString("MId");
                info.WBSName=dr.GetString("AC_Name");
                info.ResId=dr.GetString("ResId");
                info.ResType=dr.GetString("ResType");
                info.Code=dr.GetString("Code");
                info.FBName=dr.GetString("Name");
                info.FBContent=dr.GetString("WorkContent");
                info.Unit=dr.GetString("Units");
                info.Price =dr.GetDecimal("Price");
                info.Num=dr.GetDecimal("Amount");
                info.TotalPrice=dr.GetDecimal("TotalPrice");
                info.FBkind=dr.GetString("WorkType");
                // The Memo column fills BudgetListRule.
                info.BudgetListRule=dr.GetString("Memo");
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }
    }

}
