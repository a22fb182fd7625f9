/*
 * Loads the subject list for an actual-cost entry from ST_RealCostSubjectInput_Get, keyed by the
 * entry's Id, project, contract, year and month, and returns the items marked as children, ready
 * for SubList. Get always fetches into a fresh list, so calling it again yields a new list rather
 * than adding to an old one.
 */
using System;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本录入的科目清单：全部成本科目，带出该项目该月已录入的金额与台账归集金额
    /// </summary>
    [Serializable]
    public class RealCostSubjectInputListEx_SM : BaseSubListBiz<RealCostSubjectInputListEx_SM, RealCostSubjectInputEx_SM>
    {
        public static RealCostSubjectInputListEx_SM Get<T>(RealCostInputExBaseBiz<T> biz) where T : RealCostInputExBaseBiz<T>
        {
            RealCostSubjectInputListEx_SM list = new RealCostSubjectInputListEx_SM();
            list.Fetch(biz.Id, biz.PrjId, biz.ContractId, biz.BizYear, biz.BizMonth);
            return list;
        }

        private void Fetch(string id, string prjId, string contractId, int bizYear, int bizMonth)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_RealCostSubjectInput_Get");
            db.AddInParameter(cmd, "@Id", System.Data.DbType.String, id);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, prjId);
            db.AddInParameter(cmd, "@ContractId", System.Data.DbType.String, contractId);
            db.AddInParameter(cmd, "@BizYear", System.Data.DbType.Int32, bizYear);
            db.AddInParameter(cmd, "@BizMonth", System.Data.DbType.Int32, bizMonth);
            // List-changed events are switched off while rows are added one by one, and switched
            // back on after the reader is disposed.
            RaiseListChangedEvents = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    RealCostSubjectInputEx_SM item = new RealCostSubjectInputEx_SM();
                    // Item Ids are new GUIDs on every load rather than read from the row. SaveToDb
                    // copes with this because it deletes sub rows by MId before inserting.
                    item.Id = Guid.NewGuid().ToString();
                    item.CostId = sdr.GetString("CostId");
                    item.Code = sdr.GetString("Code");
                    item.Name = sdr.GetString("Name");
                    item.Wbs = sdr.GetString("Wbs");
                    item.Pwbs = sdr.GetString("Pwbs");
                    item.CostSubjectType = sdr.GetString("CostType");
                    item.CostMoney = sdr.GetDecimal("CostMoney");
                    item.CalMoney = sdr.GetDecimal("CalMoney");
                    item.Memo = sdr.GetString("Memo");
                    item.DoMarkAsChild();
                    // Marking clean comes after all the setters, since the CostMoney and Memo
                    // setters call PropertyHasChanged.
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
