/*
 * Builds the starting list of cost-subject amounts from every row of YWCB_CostSubject, ordered by
 * subject code. Each amount starts at 0.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 成本科目金额列表：新单据以全部成本科目(金额为 0)开始
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetInfoListBiz : BaseSubListBiz<CostFeeContractBudgetInfoListBiz, CostFeeContractBudgetInfoBiz>
    {
        public static CostFeeContractBudgetInfoListBiz Get()
        {
            // Takes no criteria, so every call returns the full subject list.
            return DataPortal.Fetch<CostFeeContractBudgetInfoListBiz>();
        }

        protected void DataPortal_Fetch()
        {
            // List change events are paused while rows are added in bulk and restored after the
            // read.
            RaiseListChangedEvents = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The ORDER BY on Ja_Code keeps the list order stable between loads.
            DbCommand cmd = db.GetSqlStringCommand("SELECT Ja_Id, Ja_Code, Ja_CostSubjectName, Ja_Wbs, Ja_Pwbs, Ja_Memo FROM YWCB_CostSubject ORDER BY Ja_Code");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    CostFeeContractBudgetInfoBiz item = new CostFeeContractBudgetInfoBiz();
                    item.CostID = dr.GetString("Ja_Id");
                    item.Code = dr.GetString("Ja_Code");
                    item.Name = dr.GetString("Ja_CostSubjectName");
                    item.Wbs = dr.GetString("Ja_Wbs");
                    item.Pwbs = dr.GetString("Ja_Pwbs");
                    item.Memo = dr.GetString("Ja_Memo");
                    // This call comes after the setters because the Memo setter raises a change.
                    // CostMoney stays 0 and the item's own Id is not set here.
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
