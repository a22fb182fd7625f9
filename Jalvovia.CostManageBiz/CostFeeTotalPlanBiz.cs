/*
 * Persists a contract's total cost plan: a header row in CB_CostFeeTotalPlan and its cost lines in
 * CB_CostFeeTotalPlan_Sub. It uses the same delete-then-insert scheme as the monthly budget but
 * has no year, month or carry-over handling. SaveToDb does nothing unless IsCommitAction is set.
 * When it runs, a deleted object removes its rows; otherwise both tables are cleared by Id and
 * refilled from the header fields and SubList. DataPortal_Delete extends the base delete to rows
 * linked by LinkId.
 */
using System;
using Csla;
using Csla.Data;
using Csla.Validation;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// Overrides only the save and delete paths; the fields, SubList and commit flags come from
    /// CostFeeContractBudgetBaseBiz.
    /// </summary>
    [Serializable]
    public class CostFeeTotalPlanBiz : CostFeeContractBudgetBaseBiz<CostFeeTotalPlanBiz>
    {
        protected override void SaveToDb()
        {
            // Returns before touching the database when the action is not a commit, so neither an
            // edited nor a deleted object writes anything in that case.
            if (!this.IsCommitAction) return;
            String sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            if (this.IsDeleted)
            {
                // Deleting removes the header and every sub row whose MId equals this Id.
                sql = "DELETE FROM CB_CostFeeTotalPlan WHERE  Id= @Id; Delete From CB_CostFeeTotalPlan_Sub where MId=@Id";
                cm.Parameters.Clear();
                cm.CommandText = sql;
                cm.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = this.Id;

                db.ExecuteNonQuery(cm);
            }
            else
            if (this.IsCommitAction)
            {
                // Clearing by Id before inserting makes each save a full replace of the header and
                // its lines, so removed lines disappear and resaving does not duplicate rows.
                sql = "DELETE FROM CB_CostFeeTotalPlan WHERE  Id= @Id; Delete From CB_CostFeeTotalPlan_Sub where MId=@Id";
                cm.Parameters.Clear();
                cm.CommandText = sql;
                cm.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = this.Id;

                db.ExecuteNonQuery(cm);
                // Same header columns as the monthly budget minus BizYear and BizMonth; LinkID is
                // written with the row's own Id.
                sql = " INSERT INTO CB_CostFeeTotalPlan (     [ID]    ,[LinkID]    ,[PRJID]    ,[PRJName]    " +
                    " ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[UnitName]    ,[UnitActivityID]    " +
                    " ,[UnitActivityName]    ,[UnitActivityCode]    " +
                    " ,[Memo]    ,[BizDATE]   ,[ChangeCode]    ,[ChangeFlag]  ,[ReportPerson]) " +
                    " VALUES (       @ID     ,@LinkID    ,@PRJID     ,@PRJName     ,@ContractID     ,@ContractCode     ,@ContractName    " +
                    " ,@UnitName     ,@UnitActivityID     ,@UnitActivityName     ,@UnitActivityCode    " +
                    " ,@Memo     ,@BizDate    ,@ChangeCode     ,@ChangeFlag     ,@ReportPerson ) ";
                cm.Parameters.Clear();
                cm.CommandText = sql;
                cm.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
                cm.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.PrjId;
                cm.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar).Value = this.Id;
                cm.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
                cm.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
                cm.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
                cm.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
                cm.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
                cm.Parameters.Add("@UnitActivityID", System.Data.SqlDbType.VarChar).Value = UnitActivityId;
                cm.Parameters.Add("@UnitActivityName", System.Data.SqlDbType.VarChar).Value = UnitActivityName;
                cm.Parameters.Add("@UnitActivityCode", System.Data.SqlDbType.VarChar).Value = UnitActivityCode;
                cm.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
                cm.Parameters.Add("@ChangeCode", System.Data.SqlDbType.VarChar).Value = ChangeCode;
                cm.Parameters.Add("@ChangeFlag", System.Data.SqlDbType.Int).Value = ChangeFlag;
                // Stored as a yyyy-MM-dd string, dropping any time of day.
                cm.Parameters.Add("@BizDATE", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cm.Parameters.Add("@ReportPerson", System.Data.SqlDbType.VarChar).Value = ReportPerson;
                db.ExecuteNonQuery(cm);


                // Each line is tied to the header through MID set to this Id, the column both
                // delete statements match on; LinkID repeats the line's own Id and PRJID comes
                // from the header.
                foreach (CostFeeContractBudgetInfoBiz val in SubList)
                {
                    sql = " INSERT INTO CB_CostFeeTotalPlan_Sub (     [ID]    ,[LinkID]    ,[MID]    ,[PRJID]      ,[CostID]    " +
                           " ,[CostName]    ,[CostCode]    ,[Memo]    ,[CostMoney]) " +
                           "VALUES (       @ID     ,@LinkID    ,@MID    ,@PRJID     ,@CostID     ,@CostName     ,@CostCode    " +
                           " ,@Memo    ,@CostMoney ) ";
                    cm.Parameters.Clear();
                    cm.CommandText = sql;
                    cm.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = val.Id;
                    cm.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar).Value = val.Id;
                    cm.Parameters.Add("@MID", System.Data.SqlDbType.VarChar).Value = this.Id;
                    cm.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = this.prjId;
                    cm.Parameters.Add("@CostID", System.Data.SqlDbType.VarChar).Value = val.CostID;
                    cm.Parameters.Add("@CostName", System.Data.SqlDbType.VarChar).Value = val.Name;
                    cm.Parameters.Add("@CostCode", System.Data.SqlDbType.VarChar).Value = val.Code;
                    cm.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = val.Memo;
                    cm.Parameters.Add("CostMoney", System.Data.SqlDbType.Decimal).Value = val.CostMoney;
                    val.DoMarkAsOld();
                    db.ExecuteNonQuery(cm);
                }

                // The flags are set only after every insert has run; an exception from any insert
                // leaves the object not committed.
                this.DoMarkAsOld();
                this.DoMarkClean();
                MarkCommited(true);
            }
        }
        /// <summary>
        /// After the base delete, also removes header rows whose Id or LinkId is id and sub rows
        /// whose MId or LinkId is id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            string sql;
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            sql = "DELETE FROM CB_CostFeeTotalPlan WHERE  Id= @Id or LinkId=@Id ; Delete From CB_CostFeeTotalPlan_Sub where MId=@Id or LinkId=@Id ";

            cm.Parameters.Clear();
            cm.CommandText = sql;
            cm.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cm);

        }


    }
}
