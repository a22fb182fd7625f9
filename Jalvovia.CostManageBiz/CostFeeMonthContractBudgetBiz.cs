/*
 * Persists a monthly contract cost budget: a header row in CB_CostFeeMonthContractBudget and its
 * cost lines in CB_CostFeeMonthContractBudget_Sub, building on the shared base class. Each save
 * rewrites the whole record, clearing both tables by Id and then inserting the header and every
 * SubList item again. When AZId is set, the save first moves attachments from the AZId record to
 * this Id and adds their count to HasAttach. It then removes the AZId rows from the _Old, current
 * and Psys_user_data tables. A separate fetch path loads cost lines from the _Old tables for a
 * given project, contract, year and month into SubList.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Validation;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// Saves and deletes the monthly budget tables itself by overriding SaveToDb and
    /// DataPortal_Delete; Id, SubList, BizYear, BizMonth and the commit flags come from the base
    /// type.
    /// </summary>
    [Serializable]
    public class CostFeeMonthContractBudgetBiz : CostFeeMonthContractBudgeBasetBiz<CostFeeMonthContractBudgetBiz>
    {
        /// <summary>
        /// Id of an earlier record to carry over into this one; the default empty string makes
        /// SaveToDb skip the carry-over step entirely.
        /// </summary>
        private string _AZId = "";//安装Id
        /// <summary>
        /// 安装Id
        /// </summary>
        public string AZId
        {
            get { return _AZId; }
            set { _AZId = value; }
        }

        /// <summary>
        /// The carry-over from AZId runs before IsCommitAction is checked, so it happens even when
        /// the method then returns without writing this record.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!string.IsNullOrEmpty(AZId))
            {
                // The count must be taken before JoinAccessory, because once attachments are
                // repointed to Id none remain under AZId; e.g. HasAttach 1 with 2 attachments
                // under AZId becomes 3.
                HasAttach = HasAttach + GetOldAccessoryCount(AZId);
                JoinAccessory(AZId, Id);
                // Runs after the attachments are repointed, and deletes no attachment rows, so the
                // moved attachments survive the cleanup.
                DoDelOldData();
            }

            if (!this.IsCommitAction) return;
            String sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            // A deleted object removes its header and every sub row whose MId is this Id; nothing
            // is inserted.
            if (this.IsDeleted)
            {
                sql = "DELETE FROM CB_CostFeeMonthContractBudget WHERE  Id= @Id; Delete From CB_CostFeeMonthContractBudget_Sub where MId=@Id";
                cm.Parameters.Clear();
                cm.CommandText = sql;
                cm.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = this.Id;

                db.ExecuteNonQuery(cm);
            }
            else 
            if (this.IsCommitAction)
            {
                // Clearing both tables by Id first turns each save into a full replace, so lines
                // dropped from SubList do not linger and a second save of the same Id does not
                // duplicate rows.
                sql = "DELETE FROM CB_CostFeeMonthContractBudget WHERE  Id= @Id; Delete From CB_CostFeeMonthContractBudget_Sub where MId=@Id; ";
                cm.Parameters.Clear();
                cm.CommandText = sql;
                cm.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = this.Id;

                db.ExecuteNonQuery(cm);
                // The header row links to itself: LinkID is written with the same value as ID.
                sql = " INSERT INTO CB_CostFeeMonthContractBudget (     [ID]    ,[LinkID]    ,[PRJID]    ,[PRJName]    " +
                    " ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[UnitName]    ,[UnitActivityID]    " +
                    " ,[UnitActivityName]    ,[UnitActivityCode]    " +
                    " ,[Memo]    ,[BizDATE]    ,[BizYear]    ,[BizMonth]    ,[ChangeCode]    ,[ChangeFlag]    ,[ReportPerson]) " +
                    " VALUES (       @ID     ,@LinkID    ,@PRJID     ,@PRJName     ,@ContractID     ,@ContractCode     ,@ContractName    " +
                    " ,@UnitName     ,@UnitActivityID     ,@UnitActivityName     ,@UnitActivityCode    " +
                    " ,@Memo     ,@BizDate    ,@BizYear    ,@BizMonth    ,@ChangeCode     ,@ChangeFlag     ,@ReportPerson ) ";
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
                // BizDate is sent as a yyyy-MM-dd string, so any time-of-day part is dropped
                // before storage.
                cm.Parameters.Add("@BizDATE", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cm.Parameters.Add("@BizYear", System.Data.SqlDbType.Int).Value = BizYear;
                cm.Parameters.Add("@BizMonth", System.Data.SqlDbType.Int).Value = BizMonth;
                cm.Parameters.Add("@ReportPerson", System.Data.SqlDbType.VarChar).Value = ReportPerson;
                db.ExecuteNonQuery(cm);

                // Each cost line gets MID set to this header's Id, which is the column the delete
                // statements match on, and LinkID equal to its own Id; PRJID is taken from the
                // header, not the line.
                foreach (CostFeeContractBudgetInfoBiz val in SubList)
                {
                    sql = " INSERT INTO CB_CostFeeMonthContractBudget_Sub (     [ID]    ,[LinkID]    ,[MID]    ,[PRJID]      ,[CostID]    " +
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
                    cm.Parameters.Add("@CostCode", System.Data.SqlDbType.VarChar).Value =val.Code ;
                    cm.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = val.Memo;
                    cm.Parameters.Add("CostMoney", System.Data.SqlDbType.Decimal).Value = val.CostMoney;
                    val.DoMarkAsOld();
                    db.ExecuteNonQuery(cm);
                }

                // The header is marked old, clean and committed only after every insert has run;
                // an exception from any insert leaves these flags unchanged.
                this.DoMarkAsOld();
                this.DoMarkClean();
                MarkCommited(true);
            }
        }

        /// <summary>
        /// Deletes by AZId, not Id: the _Old header and sub rows, the current header and sub rows,
        /// and the Psys_user_data rows keyed by that value.
        /// </summary>
        protected void DoDelOldData()
        {
            String sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            sql = " Delete From  CB_CostFeeMonthContractBudget_Old  where Id=@OldId ; " +
                  " Delete From CB_CostFeeMonthContractBudget_Sub_Old  Where MId =@OldId; " +
                  " Delete From CB_CostFeeMonthContractBudget where Id=@OldId ; " +
                  " Delete From CB_CostFeeMonthContractBudget_Sub where MId=@OldId; " +
                  " Delete From Psys_user_data  where Pu_keyId=@OldId "; 
            cm.Parameters.Clear();
            cm.CommandText = sql;
            cm.Parameters.Add("@OldId", System.Data.SqlDbType.VarChar).Value = AZId;
            db.ExecuteNonQuery(cm);
        }

        /// <summary>
        /// Repoints every attachment row whose FJ_DataId is oldId to instanceId; no attachment is
        /// copied or deleted, and rows already under instanceId are untouched.
        /// </summary>
        public void JoinAccessory(string oldId, string instanceId)
        {
            String sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            sql = " Update psys_user_Accessory set FJ_DataId =@NewId where FJ_DataId=@OldId ";
            cm.Parameters.Clear();
            cm.CommandText = sql;
            cm.Parameters.Add("@NewId", System.Data.SqlDbType.VarChar).Value = instanceId;
            cm.Parameters.Add("@OldId", System.Data.SqlDbType.VarChar).Value = oldId;
            db.ExecuteNonQuery(cm);
        }

        /// <summary>
        /// Counts attachment rows still filed under oldId; a null scalar yields 0, otherwise the
        /// result is parsed from its string form.
        /// </summary>
        public int GetOldAccessoryCount(string oldId)
        {
            String sql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            sql = " select COUNT(*) as Count From psys_user_Accessory where FJ_DataId=@OldId ";
            cm.Parameters.Clear();
            cm.CommandText = sql;
            cm.Parameters.Add("@OldId", System.Data.SqlDbType.VarChar).Value = oldId;

            object count = db.ExecuteScalar(cm);
            if (count != null)
                return int.Parse(count.ToString());
            else
                return 0;
        }

        /// <summary>
        /// After the base delete, removes header rows whose Id or LinkId equals id and sub rows
        /// whose MId or LinkId equals id, so rows tied to this id by either column go too.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            string sql;
            Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cm = new SqlCommand();
            sql = "DELETE FROM CB_CostFeeMonthContractBudget WHERE  Id= @Id or LinkId=@Id; Delete From CB_CostFeeMonthContractBudget_Sub where MId=@Id or LinkId=@Id ";

            cm.Parameters.Clear();
            cm.CommandText = sql;
            cm.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cm);

        }

        /// <summary>
        /// Counts headers for the same contract, year and month; the integers are cast to varchar
        /// in SQL and compared with their ToString text, e.g. BizMonth 3 is matched as '3'. The
        /// query is run through BasePropertyIsExistsCommand.Exists, which produces the returned
        /// result.
        /// </summary>
        protected virtual bool DoExists()
        {
            return BasePropertyIsExistsCommand.Exists(new BasePropertyIsExistsCommand()
             {
                 para1 = ContractId,
                 para2 = BizYear.ToString(),
                 para3 = BizMonth.ToString(),
                 Sql = "select count(*) From CB_CostFeeMonthContractBudget a where a.ContractId=@para1 and Cast(a.BizYear as Varchar)=@para2 and Cast(a.BizMonth as Varchar)=@para3 ;"
             }
             );
        }

        /// <summary>
        /// Passes biz as the fetch criteria; the data portal routes it to DataPortal_Fetch on the
        /// object it returns, and this instance's own fields are not read.
        /// </summary>
        public CostFeeMonthContractBudgetBiz GetAnZhuangObject(CostFeeMonthContractBudgetBiz biz)
        {
            return Csla.DataPortal.Fetch<CostFeeMonthContractBudgetBiz>(biz);
        }

        /// <summary>
        /// Only the PrjId, ContractId, BizYear and BizMonth of biz are used, to select matching
        /// header and line rows from the _Old tables.
        /// </summary>
        protected void DataPortal_Fetch(CostFeeMonthContractBudgetBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = @"select a.Id,a.Memo,b.CostId as CostId,isnull(b.CostMoney,0) as CostMoney   from CB_CostFeeMonthContractBudget_Old a ,CB_CostFeeMonthContractBudget_Sub_Old b
                            where a.Id=b.MId 
                            and  a.PrjId=@PrjId and a.ContractId=@ContractId and a.BizYear=@BizYear and a.BizMonth=@BizMonth";
            DbCommand cmd = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, biz.BizYear);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, biz.BizMonth);

            SafeDataReader r = new SafeDataReader(db.ExecuteReader(cmd));
            // Every row overwrites Id, so with several matching headers Id ends as the last row's
            // value, while Memo is overwritten only by non-empty values. Each row adds one line to
            // SubList carrying just CostID and CostMoney, with a null amount read as 0 through the
            // isnull in the query; e.g. two matching rows give two lines.
            while (r.Read())
            {
                Id  = r.GetString("Id");
                if (!string.IsNullOrEmpty(r.GetString("Memo")))
                  Memo  = r.GetString("Memo");
                CostFeeContractBudgetInfoBiz val = new CostFeeContractBudgetInfoBiz();
                val.CostID = r.GetString("CostId");
                val.CostMoney = r.GetDecimal("CostMoney");
                SubList.Add(val);
            }
            // With no matching rows nothing is set and SubList gains no items.
            r.Close();
        }
    }
}
