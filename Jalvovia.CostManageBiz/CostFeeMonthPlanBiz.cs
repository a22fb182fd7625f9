/*
 * Stores a monthly fee plan for one contract, year and month. It writes a header row to
 * CB_CostFeeMonthPlan, including ChangeCode and ChangeFlag, plus one CB_CostFeeMonthPlan_Sub row
 * per SubList item, linked to the header by MId. When AZId names another record, saving first
 * takes over that record's attachments, adds their count to HasAttach, and deletes its rows from
 * the plan tables, their _Old copies and Psys_user_data. GetAnZhuangObject uses DataPortal_Fetch
 * to rebuild Id, Memo and item amounts from the _Old plan tables for a given project, contract and
 * period. DoExists counts stored plans for the same contract and period.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// ContractId, PrjName, ChangeFlag, SubList, HasAttach and the other properties used here are
    /// not declared in this class, so they come from CostFeeMonthContractBudgeBasetBiz.
    /// </summary>
    [Serializable]
    public class CostFeeMonthPlanBiz : CostFeeMonthContractBudgeBasetBiz<CostFeeMonthPlanBiz>
    {
        /// <summary>
        /// Id of a record to fold into this plan on save. The empty default makes SaveToDb skip the
        /// merge.
        /// </summary>
        private string _AZId = "";

        public string AZId {
            get { return _AZId; }
            set { _AZId = value; }
        }

        protected override void SaveToDb()
        {                   
            // The merge happens even when IsCommitAction is false, because the early return comes
            // after it.
            if (!string.IsNullOrEmpty(AZId))
            {
                // The count has to be read before JoinAccessory rewrites FJ_DataId; afterwards no
                // attachment carries AZId and the count would be 0. For example, HasAttach 2 plus
                // one attachment under AZId gives 3.
                HasAttach = HasAttach + GetOldAccessoryCount(AZId);
                JoinAccessory(AZId,this.Id);
                // This runs only after the attachments have moved to this Id, so deleting the old
                // record's rows does not leave its attachments pointing at a removed Id.
                DoDelOldData();
            }
            if (!this.IsCommitAction )
            return;
            string SQLString;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // A deleted plan loses its header and every item row under its Id in a single batch.
            if (this.IsDeleted)
            {
                SQLString = "DELETE FROM CB_CostFeeMonthPlan WHERE  Id= @Id; Delete From CB_CostFeeMonthPlan_Sub where MId=@Id";
                cmd.Parameters.Clear();
                cmd.CommandText = SQLString;
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);
            }
            else if (this.IsCommitAction)
            {
                // Save is delete-then-insert, so a new or edited record ends with exactly one
                // header and a fresh set of item rows under this Id. The separate statements run
                // in the transaction of BaseInstanceBiz's DataPortal_Insert/Update, so a failure
                // partway undoes the delete and the rows already written.
                SQLString = "DELETE FROM CB_CostFeeMonthPlan WHERE  Id= @Id; Delete From CB_CostFeeMonthPlan_Sub where MId=@Id ; ";
                cmd.Parameters.Clear();
                cmd.CommandText = SQLString;
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);

                // LinkID is set to the header's own Id. ChangeCode is sent as text and ChangeFlag
                // as an int; these two columns are written by the plan but not by the input
                // record.
                SQLString = "INSERT INTO CB_CostFeeMonthPlan (     [ID]    ,[LinkID]    ,[PRJID]    ,[PRJName]    ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[UnitName]    ,[UnitActivityID]    ,[UnitActivityName]    ,[UnitActivityCode]    ,[Memo]    ,[BizDATE]    ,[BizYear]    ,[BizMonth]    ,[ChangeCode]    ,[ChangeFlag]    ,[ReportPerson]) VALUES (       @ID     ,@LinkID    ,@PRJID     ,@PRJName     ,@ContractID     ,@ContractCode     ,@ContractName     ,@UnitName     ,@UnitActivityID     ,@UnitActivityName     ,@UnitActivityCode    ,@Memo     ,@BizDate    ,@BizYear    ,@BizMonth    ,@ChangeCode     ,@ChangeFlag     ,@ReportPerson )";
                cmd.Parameters.Clear();
                cmd.CommandText = SQLString;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                cmd.Parameters.Add("@UnitActivityID", SqlDbType.VarChar).Value = UnitActivityId;
                cmd.Parameters.Add("@UnitActivityName", SqlDbType.VarChar).Value = UnitActivityName;
                cmd.Parameters.Add("@UnitActivityCode", SqlDbType.VarChar).Value = UnitActivityCode;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
                cmd.Parameters.Add("@ChangeCode", SqlDbType.VarChar).Value = this.ChangeCode;
                cmd.Parameters.Add("@ChangeFlag", SqlDbType.Int).Value = this.ChangeFlag;
                // BizDate is sent as yyyy-MM-dd text, so any time of day is not stored.
                cmd.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
                cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;
                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;
                db.ExecuteNonQuery(cmd);
                // Each SubList item becomes one row whose Id and LinkID are li.Id and whose MId is
                // this plan's Id. With an empty SubList, only the header is written.
                foreach (CostFeeContractBudgetInfoBiz li in SubList)
                {
                    SQLString = "INSERT INTO CB_CostFeeMonthPlan_Sub (     [ID]    ,[LinkID]    ,[MID]    ,[PRJID]      ,[CostID]    ,[CostName]    ,[CostCode]    ,[Memo]    ,[CostMoney]) VALUES (       @ID     ,@LinkID    ,@MID    ,@PRJID     ,@CostID     ,@CostName     ,@CostCode    ,@Memo    ,@CostMoney )";
                    cmd.Parameters.Clear();
                    cmd.CommandText = SQLString;
                    cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = li.Id;
                    cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = li.Id;
                    cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = prjId;
                    cmd.Parameters.Add("@CostID", SqlDbType.VarChar).Value = li.CostID;
                    cmd.Parameters.Add("@CostName", SqlDbType.VarChar).Value = li.Name;
                    cmd.Parameters.Add("@CostCode", SqlDbType.VarChar).Value = li.Code;
                    cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = li.Memo;
                    cmd.Parameters.Add("CostMoney", SqlDbType.Decimal).Value = li.CostMoney;
                    li.DoMarkAsOld();
                    db.ExecuteNonQuery(cmd);
                }
                // After the last insert, the plan is marked as stored, clean and committed, so it
                // no longer reads as new or changed.
                this.DoMarkAsOld();
                this.DoMarkClean();
                this.MarkCommited(true);
            }
        }

        /// <summary>
        /// Removes everything keyed by AZId: the _Old header and items, the current header and
        /// items, and the Psys_user_data rows with that Pu_keyId. It builds its own database object
        /// from the "Jalvovia" setting.
        /// </summary>
        protected void DoDelOldData()
        {
            string SQLString;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            SQLString = " Delete From  CB_CostFeeMonthPlan_Old  where Id=@OldId ;  Delete From CB_CostFeeMonthPlan_Sub_Old  Where MId =@OldId; Delete From CB_CostFeeMonthPlan where Id=@OldId ; Delete From CB_CostFeeMonthPlan_Sub where MId=@OldId; Delete From Psys_user_data  where Pu_keyId=@OldId ";
            cmd.Parameters.Clear();
            cmd.CommandText = SQLString;
            cmd.Parameters.Add("@OldId", SqlDbType.VarChar).Value =AZId;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Re-points every attachment whose FJ_DataId is oldId to instanceId. Other attachments are
        /// untouched, and no match leaves the table as it was.
        /// </summary>
        public void JoinAccessory(string oldId,string instanceId)
        {
            string SQLString;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            SQLString = " Update psys_user_Accessory set FJ_DataId =@NewId where FJ_DataId=@OldId ";
            cmd.Parameters.Clear();
            cmd.CommandText = SQLString;
            cmd.Parameters.Add("@NewId", SqlDbType.VarChar).Value = instanceId;
            cmd.Parameters.Add("@OldId", SqlDbType.VarChar).Value = oldId;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// COUNT(*) always yields one row, so an oldId with no attachments returns 0. A null scalar
        /// also maps to 0. The value is parsed from its text form.
        /// </summary>
        public int GetOldAccessoryCount(string oldId)
        {
            string SQLString;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            SQLString = " select COUNT(*) as Count From psys_user_Accessory where FJ_DataId=@OldId ";
            cmd.Parameters.Clear();
            cmd.CommandText = SQLString;
            cmd.Parameters.Add("@OldId", SqlDbType.VarChar).Value = oldId;
            object count = db.ExecuteScalar(cmd);
            if (count != null) return int.Parse(count.ToString());
            else return 0;
        }

        /// <summary>
        /// Calls the base deletion first, then deletes the header with Id equal to id and the items
        /// with MId equal to id. Unlike the input record's delete, LinkId is not matched here.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string SQLString;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            SQLString = "DELETE FROM CB_CostFeeMonthPlan WHERE  Id= @Id; Delete From CB_CostFeeMonthPlan_Sub where MId=@Id ; ";
            cmd.Parameters.Clear();
            cmd.CommandText = SQLString;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Sends biz to the CSLA data portal as criteria. The portal routes it to the
        /// DataPortal_Fetch overload for this type and returns a fresh instance loaded from the
        /// _Old plan tables.
        /// </summary>
        public CostFeeMonthPlanBiz GetAnZhuangObject(CostFeeMonthPlanBiz biz)
        {

            return DataPortal.Fetch<CostFeeMonthPlanBiz>(biz);
        }

        /// <summary>
        /// Joins the _Old plan header to its items on MId, filtered by biz's project, contract,
        /// year and month. Every row appends an item holding CostID and CostMoney, with a null
        /// amount read as 0. Id keeps the last row's value and Memo the last non-empty value. If no
        /// row matches, Id and Memo are not set and SubList gains nothing.
        /// </summary>
        protected void DataPortal_Fetch(CostFeeMonthPlanBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLstring = @"select a.Id,a.Memo,b.CostId as CostId,isnull(b.CostMoney,0) as CostMoney   from CB_CostFeeMonthPlan_Old a ,CB_CostFeeMonthPlan_Sub_Old b
                            where a.Id=b.MId 
                            and  a.PrjId=@PrjId and a.ContractId=@ContractId and a.BizYear=@BizYear and a.BizMonth=@BizMonth";
            System.Data.Common.DbCommand commandContract = db.GetSqlStringCommand(SQLstring);
            db.AddInParameter(commandContract, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(commandContract, "@ContractId", System.Data.DbType.String, biz.ContractId);
            db.AddInParameter(commandContract, "@BizYear", System.Data.DbType.Int32, biz.BizYear);
            db.AddInParameter(commandContract, "@BizMonth", System.Data.DbType.Int32, biz.BizMonth);
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(commandContract));

            while (reader.Read())
            {

                Id = reader.GetString("Id");
                if(!string.IsNullOrEmpty( reader.GetString("Memo")))
                Memo = reader.GetString("Memo");
                CostFeeContractBudgetInfoBiz li = new CostFeeContractBudgetInfoBiz();               
                li.CostID = reader.GetString("CostId");
                li.CostMoney = reader.GetDecimal("CostMoney");
                SubList.Add(li);
               
            }
            reader.Close();

        }

        /// <summary>
        /// Counts stored plan headers with this ContractId, year and month, without filtering on
        /// PrjId or Id, so this plan's own saved row is included. The int columns are cast to text
        /// to compare with the string parameters: BizYear 2024 matches "2024".
        /// </summary>
        protected virtual bool DoExists()
        {
            return BasePropertyIsExistsCommand.Exists(new BasePropertyIsExistsCommand(){para1=this.ContractId,para2=this.BizYear.ToString(),para3=this.BizMonth.ToString(),Sql="select count(*) From CB_CostFeeMonthPlan a where a.ContractId=@para1 and Cast(a.BizYear as Varchar)=@para2 and Cast(a.BizMonth as Varchar)=@para3 ;"});
        }

    }
}
