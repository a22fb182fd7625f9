/*
 * Editable tree list with one RealCostSubjectInput per cost subject in YWCB_CostSubject, all tied
 * to one actual cost entry (Mid). Create builds a blank set with CostMoney 0 and marks each item
 * new. Fetch left-joins the entry's saved CB_CostFactFeeInput_Sub rows onto the full subject list
 * and marks each item old. Both paths number items SN from 1 in JA_Code order, and both silence
 * list-change events while filling.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using System.Text;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class RealCostSubjectInputList : EditTreeList<RealCostSubjectInputList, RealCostSubjectInput>
    {
        /// <summary>
        /// PMID is wrapped in a SingleCriteria; DataPortal_Create unwraps it as Mid and sets it on
        /// every item.
        /// </summary>
        public static RealCostSubjectInputList Create(string PMID)
        {
            return DataPortal.Create<RealCostSubjectInputList>(new SingleCriteria<RealCostSubjectInputList,string>(PMID));
        }

        protected void DataPortal_Create(object Criteria)
        {
            string Mid = (Criteria as SingleCriteria<RealCostSubjectInputList, string>).Value;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The constant zero, converted to decimal, gives the query a CostMoney column, so the
            // item mapping is the same as in Fetch.
            string sqlText = "SELECT JA_ID AS CostID, JA_CostSubjectNAME AS CostName , JA_Code AS CostCode,  JA_WBS AS wbs,  JA_PWBS AS pwbs, convert( decimal(16,2),  "
                   + " 0) as CostMoney,  Ja_memo AS Memo  FROM  YWCB_CostSubject order by JA_Code ";

            DbCommand dbCommand = db.GetSqlStringCommand(sqlText);
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(CommandType.Text, sqlText)))
            {
            // With events off, bound lists are not notified once per Add. They are switched back
            // on only after the reader has been disposed.
            RaiseListChangedEvents = false;
            int SN = 1;
            while (reader.Read())
            {
                RealCostSubjectInput item = RealCostSubjectInput.CreateChildItem("");
                // SN follows reader order, which is JA_Code order, so the subject with the lowest
                // code gets 1.
                item.SN = SN++;
                item.Mid = Mid;
                item.CostID = reader.GetString("CostID");
                item.Name = reader.GetString("CostName");
                item.Code = reader.GetString("CostCode");
                item.Wbs = reader.GetString("wbs");
                item.Pwbs = reader.GetString("pwbs");
                item.CostMoney = reader.GetDecimal("CostMoney");
                item.Memo = reader.GetString("Memo");
                // Marking each item new makes a later save insert it rather than update it.
                item.DoMarkAsNew();
                this.Add(item);
            
            }
            }
            RaiseListChangedEvents = true;
        
        }
        protected override void DataPortal_Fetch(object Criteria)
        {
            string Mid = (Criteria as SingleCriteria<RealCostSubjectInputList, string>).Value;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The MID filter sits inside the subquery, before the join, so every subject appears
            // even without a saved row for this Mid. For such subjects ID, CostMoney and Memo come
            // back NULL, and SafeDataReader turns them into "" and 0.
            string sqlText = "SELECT B.ID,B.PRJID,JA_ID AS CostID, JA_CostSubjectNAME AS CostName , JA_Code AS CostCode,  JA_WBS AS wbs,  JA_PWBS AS pwbs, B.CostMoney,  B.Memo  FROM "
                   + " YWCB_CostSubject A LEFT JOIN (SELECT * FROM CB_CostFactFeeInput_Sub WHERE MID=@Mid) B ON A.JA_ID=B.CostID order by JA_Code ";

            DbCommand dbCommand = db.GetSqlStringCommand(sqlText);  
            db.AddInParameter(dbCommand, "@Mid", DbType.String, Mid);
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(dbCommand)))
            {
            RaiseListChangedEvents = false;
            int SN = 1;
            while (reader.Read())
            {
                RealCostSubjectInput item = RealCostSubjectInput.CreateChildItem("");
                // Subjects with no saved row get an empty Id.
                item.Id=reader.GetString("ID");
                item.SN = SN++;
                item.Mid = Mid;
                item.CostID = reader.GetString("CostID");
                item.Name = reader.GetString("CostName");
                item.Code = reader.GetString("CostCode");
                item.Wbs = reader.GetString("wbs");
                item.Pwbs = reader.GetString("pwbs");
                item.CostMoney = reader.GetDecimal("CostMoney");
                item.Memo = reader.GetString("Memo");
                // Every fetched item is marked old, including those whose Id came back empty from
                // the LEFT JOIN.
                item.DoMarkAsOld();
                this.Add(item);

            }
            }
            RaiseListChangedEvents=true;
            
        }
    }
}
