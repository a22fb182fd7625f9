/*
 * Adds persistence and a lazily loaded list of budget cost items to the monthly feedback record.
 * Save clones the object, strips the detail lists from unchanged cost items and sends the clone
 * through the CSLA data portal. SaveToDb first updates any loaded cost list. On delete it then
 * removes the record row and its rows in four finished-list tables; on a commit action it replaces
 * the row in JS_JiaFangMonthBalanceConfirm and flags those finished-list rows as committed.
 * DataPortal_Delete removes the row and clears the flags, and DataPortal_Fetch reads one row back
 * through the property setters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 乙方合同月度产值实时反馈单
    /// </summary>
    [Serializable()]
    public partial class YZContractMonthBalanceInstanceBiz : CustomYZContractMonthBalanceInstanceBiz<YZContractMonthBalanceInstanceBiz>, ILoadSubList
    {
        #region 重载父类方法


        /// <summary>
        /// This field stays null until LoadSubList fetches it. While it is null, SaveToDb skips the
        /// child update and IsDirty looks only at this object.
        /// </summary>
        private BudgetBookFinishedListBiz _BudgetBookFinishedList;



        /// <summary>
        /// The child cost list is saved before the main row, so its rows already exist when the
        /// commit step below flags them.
        /// </summary>
        protected override void SaveToDb()
        {
            if (_BudgetBookFinishedList != null)
            {
                // The field is replaced by the object that DataPortal.Update returns, so later
                // reads see the saved copy.
                _BudgetBookFinishedList = DataPortal.Update<BudgetBookFinishedListBiz>(_BudgetBookFinishedList);
            }


            string sql;
            // 使用 ADO.NET 做数据交换
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // One SqlCommand is reused for every statement below. Each step therefore clears its
            // parameters before adding @ID again; without the Clear, @ID would be added twice to
            // the same command.
            SqlCommand cmd = new SqlCommand();
            // When the object is neither deleted nor committing, only the cost list above is saved
            // and no statement touches the main row.
            if (IsDeleted)
            {
                // 删除主对象
                sql = "DELETE FROM JS_JiaFangMonthBalanceConfirm WHERE  Id= @Id "
                      + " DELETE FROM CB_ProjectTotalFeeFinishedList WHERE  InstanceId= @Id "
                    + " DELETE FROM CB_ProjectCSItemFinishedList WHERE  InstanceId= @Id "
                    + " DELETE FROM CB_ProjectAmountFinishedList WHERE  InstanceId= @Id "
                    + " DELETE FROM CB_ProjectOtherItemFinishedList WHERE  InstanceId= @Id ";
                // The five deletes are sent to the server as one batch that shares the single @ID
                // parameter. Here the finished-list rows are removed, unlike DataPortal_Delete,
                // which only unflags them.
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);


            }
            else if (IsCommitAction)
            {
                // 删除主对象
                sql = " delete   JS_JiaFangMonthBalanceConfirm where  Id=@ID ";

                // The commit deletes any row with this Id before inserting a fresh one. Committing
                // the same record again therefore replaces its row rather than adding a second
                // one.
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);

                // 插入主对象
                sql = "INSERT INTO JS_JiaFangMonthBalanceConfirm (    [ID]    ,[PRJID]    ,[PRJName]    ,[BizYear]    ,[BizMonth]    ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[Unitid]    ,[UnitCode]    ,[Buildunit]    ,[UnitActivityID]    ,[UnitActivitycode]    ,[UnitActivityName]    ,[ProjectValue]    ,[ChangeValue]    ,[CompensationValue]    ,[JiaZhiFenBaoValue]    ,[JiafangProjectValue]    ,[JiafangChangeValue]    ,[JiafangCompensationValue]    ,[JiaFangAffirmValue]    ,[OtherMoney]    ,[TaxMoney]    ,[MatMoney]    ,[SubMoney]    ,[JiafangFenbaoValue]    ,[SelfValue]    ,[ScheduleDescription]    ,[Cause]   ,[DealMeasure]    ,[Memo]    ,[BizDATE]    ,[ReportPerson]) VALUES (       @ID     ,@PRJID     ,@PRJName     ,@BizYear     ,@BizMonth     ,@ContractID     ,@ContractCode     ,@ContractName     ,@Unitid     ,@UnitCode     ,@Buildunit     ,@UnitActivityID     ,@UnitActivitycode     ,@UnitActivityName     ,@ProJectValue     ,@ChangeValue     ,@CompensationValue     ,@JiaZhiFenBaoValue     ,@JiafangProjectValue     ,@JiafangChangeValue     ,@JiafangCompensationValue    ,@JiaFangAffirmValue     ,@OtherMoney     ,@TaxMoney     ,@MatMoney     ,@SubMoney     ,@JiafangFenbaoValue    ,@SelfValue    ,@ScheduleDescription    ,@Cause     ,@DealMeasure     ,@Memo     ,@BizDATE     ,@ReportPerson )";
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;

                cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;

                cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
                cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;

                cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = this.ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = this.ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = this.ContractName;

                cmd.Parameters.Add("@Unitid", SqlDbType.VarChar).Value = this.UnitId;
                cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = this.UnitCode;
                cmd.Parameters.Add("@Buildunit", SqlDbType.VarChar).Value = this.UnitName;

                cmd.Parameters.Add("@UnitActivityID", SqlDbType.VarChar).Value = this.UnitActivityId;
                cmd.Parameters.Add("@UnitActivitycode", SqlDbType.VarChar).Value = this.UnitActivityCode;
                cmd.Parameters.Add("@UnitActivityName", SqlDbType.VarChar).Value = this.UnitActivityName;

                // The amounts are doubles on the object and are passed as Decimal parameters.
                cmd.Parameters.Add("@ProJectValue", SqlDbType.Decimal).Value = this.ProjectValue;
                cmd.Parameters.Add("@ChangeValue", SqlDbType.Decimal).Value = this.ChangeValue;
                cmd.Parameters.Add("@CompensationValue", SqlDbType.Decimal).Value = this.CompensationValue;
                cmd.Parameters.Add("@JiaZhiFenBaoValue", SqlDbType.Decimal).Value = this.JiaZhiFenBaoValue;
                cmd.Parameters.Add("@JiafangProjectValue", SqlDbType.Decimal).Value = this.JiafangProjectValue;
                cmd.Parameters.Add("@JiafangChangeValue", SqlDbType.Decimal).Value = this.JiafangChangeValue;
                cmd.Parameters.Add("@JiafangCompensationValue", SqlDbType.Decimal).Value = this.JiafangCompensationValue;

                // JiafangAffirmValue and SubMoney are stored as computed at this moment from the
                // current amounts. ThisMonthValue and JiaFangShouldPayValue have no column in this
                // insert.
                cmd.Parameters.Add("@JiaFangAffirmValue", SqlDbType.Decimal).Value = this.JiafangAffirmValue;
                cmd.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = this.OtherMoney;
                cmd.Parameters.Add("@TaxMoney", SqlDbType.Decimal).Value = this.TaxMoney;

                cmd.Parameters.Add("@MatMoney", SqlDbType.Decimal).Value = this.MatMoney;
                cmd.Parameters.Add("@SubMoney", SqlDbType.Decimal).Value = this.SubMoney;
                cmd.Parameters.Add("@JiafangFenbaoValue", SqlDbType.Decimal).Value = this.JiafangFenbaoValue;

                cmd.Parameters.Add("@SelfValue", SqlDbType.Decimal).Value = this.SelfValue;
                cmd.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = this.ScheduleDescription;
                cmd.Parameters.Add("@Cause", SqlDbType.VarChar).Value = this.Cause;
                cmd.Parameters.Add("@DealMeasure", SqlDbType.VarChar).Value = this.DealMeasure;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
                // The BizDate and ReportPerson values come from the base class.
                cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate;
                cmd.Parameters.Add("ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;

                db.ExecuteNonQuery(cmd);
                // The object is marked old and clean right after the insert, before the cost items
                // are flagged. If flagging fails, the row is still saved.
                this.DoMarkAsOld();
                this.DoMarkClean();



                //更新目标成本科目的【是否计入月度甲方预算转成本】状态
                sql = "Update  CB_ProjectTotalFeeFinishedList   set IsCommited=1 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectCSItemFinishedList   set IsCommited=1 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectAmountFinishedList   set IsCommited=1 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectOtherItemFinishedList   set IsCommited=1 WHERE  InstanceId= @Id ";
                // Every row in the four finished lists that carries this record's id gets
                // IsCommited=1, whatever state it had before.
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);

                // This line is reached only if every statement above succeeded, because an
                // exception from any of them skips it.
                this.MarkCommited(true);

            }
        }

        /// <summary>
        /// The method works on the id argument, not on this.Id. Its SQL runs only after the base
        /// delete has returned without throwing.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first. After that, this object's row is removed and the linked
            // cost items are reset to uncommitted, not deleted.
            base.DataPortal_Delete(id);

            string sql;
            // 使用 ADO.NET 做数据交换
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // 删除主对象
            sql = "DELETE FROM JS_JiaFangMonthBalanceConfirm WHERE  Id= @Id"
                //更新目标成本科目的【是否计入月度甲方预算转成本】状态
                + " Update  CB_ProjectTotalFeeFinishedList   set IsCommited=0 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectCSItemFinishedList   set IsCommited=0 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectAmountFinishedList   set IsCommited=0 WHERE  InstanceId= @Id "
                    + " Update  CB_ProjectOtherItemFinishedList   set IsCommited=0 WHERE  InstanceId= @Id ";
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }



        /// <summary>
        /// Each row read overwrites the properties. If more than one row matched, the last row's
        /// values would remain.
        /// </summary>
        protected void DataPortal_Fetch(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = " SELECT * FROM JS_JiaFangMonthBalanceConfirm WHERE Id=@id ";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;

            // The columns that the commit writes back are loaded (JiafangAffirmValue and SubMoney
            // follow from the amounts), so a commit of the fetched object writes them back unchanged.
            // If no row matches, the object is left unchanged.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                this.Id = dr.GetString("ID");
                this.prjId = dr.GetString("PRJID");
                this.prjName = dr.GetString("PRJName");
                this.Code = dr.GetString("Code");
                // The values go through the setters. A stored year outside 2000–2500 or a month
                // outside 0–12 therefore makes the fetch throw, provided CanWriteProperty allows
                // the write.
                this.BizYear = dr.GetInt32("BizYear");
                this.BizMonth = dr.GetInt32("BizMonth");
                this.ContractId = dr.GetString("ContractId");
                this.ContractCode = dr.GetString("ContractCode");
                this.ContractName = dr.GetString("ContractName");
                this.UnitId = dr.GetString("Unitid");
                this.UnitCode = dr.GetString("UnitCode");
                // The owner name comes from the Buildunit column, the same column that SaveToDb
                // fills from UnitName.
                this.UnitName = dr.GetString("Buildunit");
                this.UnitActivityId = dr.GetString("UnitActivityID");
                this.UnitActivityCode = dr.GetString("UnitActivitycode");
                this.UnitActivityName = dr.GetString("UnitActivityName");
                this.ProjectValue = dr.GetDouble("ProjectValue");
                this.ChangeValue = dr.GetDouble("ChangeValue");
                this.CompensationValue = dr.GetDouble("CompensationValue");
                this.JiaZhiFenBaoValue = dr.GetDouble("JiaZhiFenBaoValue");
                this.JiafangProjectValue = dr.GetDouble("JiafangProjectValue");
                this.JiafangChangeValue = dr.GetDouble("JiafangChangeValue");
                this.JiafangCompensationValue = dr.GetDouble("JiafangCompensationValue");
                this.OtherMoney = dr.GetDouble("OtherMoney");
                this.TaxMoney = dr.GetDouble("TaxMoney");
                this.MatMoney = dr.GetDouble("MatMoney");
                // SelfValue after JiafangFenbaoValue, whose setter derives it
                this.JiafangFenbaoValue = dr.GetDouble("JiafangFenbaoValue");
                // Assigning the stored SelfValue here replaces the value the JiafangFenbaoValue
                // setter just derived, so the database value is what remains.
                this.SelfValue = dr.GetDouble("SelfValue");
                this.ScheduleDescription = dr.GetString("ScheduleDescription");
                this.Cause = dr.GetString("Cause");
                this.DealMeasure = dr.GetString("DealMeasure");
                this.Memo = dr.GetString("Memo");
                // BizDATE is read as a CSLA SmartDate, while SaveToDb sends BizDate as a VarChar
                // parameter.
                this.BizDate = dr.GetSmartDate("BizDATE");
                this.ReportPerson = dr.GetString("ReportPerson");
            }
            dr.Close();

        }
        #endregion

        /// <summary>
        /// 重载Save方法
        /// </summary>
        /// <returns></returns>
        public override YZContractMonthBalanceInstanceBiz Save()
        {
            // The save works on a clone, so a failed update leaves this instance as it was.
            YZContractMonthBalanceInstanceBiz newYZContractMonthBalanceInstanceBiz = this.Clone();

            // Only the items of a loaded list are pruned. If there is no list, the clone goes
            // through unchanged.
            if (newYZContractMonthBalanceInstanceBiz.BudgetBookFinishedList != null)
            {
                foreach (BudgetBookFinishedInfo tmpBudgetBookFinishedInfo in newYZContractMonthBalanceInstanceBiz.BudgetBookFinishedList)
                {
                    // Unchanged child items drop their four detail lists and are marked not
                    // loaded. Only changed details are sent through the data portal.
                    if (!tmpBudgetBookFinishedInfo.IsDirty)
                    {
                        // Only the clone's items are cleared; the detail lists on this instance's
                        // items stay in place.
                        tmpBudgetBookFinishedInfo.ProjectAmountList = null;
                        tmpBudgetBookFinishedInfo.ProjectCSList = null;
                        tmpBudgetBookFinishedInfo.ProjectOtherList = null;
                        tmpBudgetBookFinishedInfo.ProjectTotalFeeList = null;
                        tmpBudgetBookFinishedInfo.HasLoaded = false;
                    }

                }
            }
            // This check runs after the clone has been prepared. A child object throws here before
            // anything is written.
            if (this.IsChild) throw new NotSupportedException("不支持子对象提交");

            // The saved flag is set on the clone only, and this instance is not marked.
            newYZContractMonthBalanceInstanceBiz.MarkSaved(true);

            // Callers should go on with the returned object. This instance keeps its pre-save
            // state, including any unchanged detail lists.
            newYZContractMonthBalanceInstanceBiz = DataPortal.Update<YZContractMonthBalanceInstanceBiz>(newYZContractMonthBalanceInstanceBiz);

            return newYZContractMonthBalanceInstanceBiz;

        }

        /// <summary>
        /// 重载是否主副本标志
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                if (_BudgetBookFinishedList != null)
                {
                    // The object counts as dirty if it changed itself or if the loaded cost list
                    // changed. If the list is not loaded, only this object's state counts.
                    return base.IsDirty || _BudgetBookFinishedList.IsDirty ;
                }
                else
                {
                    return base.IsDirty;
                }
               
            }
        }


        /// <summary>
        /// The loaded flag is not serialized, so after the object crosses the data portal the flag
        /// reads false again.
        /// </summary>
        [NonSerialized()]
        bool _SubListLoaded = false;

        /// <summary>
        /// 重载加载方法
        /// </summary>
        public void LoadSubList()
        {

            // The cost list is loaded only once, and only when a contract is set. With an empty
            // ContractId, the list stays null.
            if (!this.SubListLoaded && !string.IsNullOrEmpty(this.ContractId))
            {
                // The list is fetched for this record and replaces any list held before.
                _BudgetBookFinishedList = BudgetBookFinishedListBiz.GetByBillObject(this);
                this._SubListLoaded = true;
            }

        }

        /// <summary>
        /// 重 载子对象加载辨识属性
        /// </summary>
        public bool SubListLoaded
        {
            // Setting false lets the next LoadSubList call fetch the list again. Setting true when
            // no list is held makes LoadSubList skip loading, so the list stays null.
            get { return _SubListLoaded; }
            set { _SubListLoaded = value; }
        }

    }
}
