/*
 * Defines cost records for a project cost system: a row type that tracks an original value with
 * amounts already and this month subtracted, a generic base for contract-linked cost records with
 * a sub-list, a concrete contract-budget record that writes itself to SQL Server, and a generic
 * month-scoped variant. Every property setter with a backing field stores a value only when it
 * differs, then calls PropertyHasChanged; the money setters also round to two decimals. ZZCLTXItem
 * rows are written by Child_Insert, which reads project, month and reporter data from the owning
 * instance passed as the first argument. CostFeeContractBudgetBiz saves by deleting its header and
 * sub rows by Id and then inserting them again from current state, and DataPortal_Delete also
 * removes rows linked through LinkId.
 */
using System;
using System.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Data.SqlClient;
using Csla.Security;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostManageBiz
{
    #region 固定资产-其中不需摊子项目
    /// <summary>
    /// A child row with no load code of its own; it reaches the database only through Child_Insert
    /// or Child_Update, and both need the owning list instance as the first argument.
    /// </summary>
    [Serializable]
    public class ZZCLTXItem : BaseInfoBiz<ZZCLTXItem>
    {
        #region 全局变量


        /// <summary>
        /// Defaults to 1; Child_Insert does not write NO, so the row number exists only in memory
        /// and on screen.
        /// </summary>
        private int _NO = 1;
        private string _Name = "";        
        /// <summary>
        /// Backing fields for the three stored money amounts; they start at zero and, once set
        /// through their properties, hold values already rounded to two decimals.
        /// </summary>
        private decimal _OriginalValue = 0;
        private decimal _HasSubValue = 0;
        /// <summary>
        /// No range check is applied to remaining months, so zero or negative values are accepted
        /// and saved as given.
        /// </summary>
        private int _UseMonths =0;
        private decimal _ThisMonthSubValue = 0;
        private decimal _TotalSubValue = 0;
        private string _Memo = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 空参构造函数
        /// </summary>
        public ZZCLTXItem()
        {
        }
        #endregion

        #region 业务方法
        /// <summary>
        /// 保存到数据库
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sql = string.Empty;
            // Each call resolves the "Jalvovia" connection through the Enterprise Library
            // DatabaseFactory and builds its own command, so nothing is shared between rows.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            // NowValue is derived, not stored in a field, so the inserted remainder is
            // OriginalValue − HasSubValue − ThisMonthSubValue as computed at the moment of the
            // call.
            sql = "INSERT INTO CB_CostFactZZCLTXList "
                  + "(ID,InstanceId,PRJID,PRJName,BizYear,BizMonth,"
                  + "Name,"
                  + " OriginalValue"
                  + ",HasSubValue,ThisMonthSubValue,TotalSubValue"
                  + ",NowValue,UseMonths "
                  + ",Memo,ReportPerson,ReportDate) "
                  + "VALUES(@ID,@InstanceId,@PRJID,@PRJName,@BizYear,@BizMonth,@Name"
                  + ",@OriginalValue,@HasSubValue,@ThisMonthSubValue,@TotalSubValue"
                  + ",@NowValue,@UseMonths "
            + ",@Memo,@ReportPerson,@ReportDate)";
            cmd.Parameters.Clear();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // parameters[0] must be the owning instance; an `as` cast yields null for any object
            // lacking IId, IPrj or IMonth, and reading the member then throws
            // NullReferenceException, while an empty argument list throws
            // IndexOutOfRangeException.
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            // BizYear and BizMonth are sent as VarChar parameters even though they are read from
            // the owner's IMonth members.
            cmd.Parameters.Add("@BizYear", SqlDbType.VarChar).Value = (parameters[0] as IMonth).BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.VarChar).Value = (parameters[0] as IMonth).BizMonth;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = this.OriginalValue;
            cmd.Parameters.Add("@HasSubValue", SqlDbType.Decimal).Value = this.HasSubValue;
            cmd.Parameters.Add("@ThisMonthSubValue", SqlDbType.Decimal).Value = this.ThisMonthSubValue;
            cmd.Parameters.Add("@TotalSubValue", SqlDbType.Decimal).Value = this.TotalSubValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = this.NowValue;
            cmd.Parameters.Add("@UseMonths", SqlDbType.Int).Value = this.UseMonths;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            // ReportDate and ReportPerson require the owner to be a ZZCLTXListInstanceBiz; they
            // are added after @Memo, unlike the column order, but SqlCommand binds parameters by
            // name, so the order does not matter.
            cmd.Parameters.Add("@ReportDate", SqlDbType.Date).Value = (parameters[0] as ZZCLTXListInstanceBiz).ReportDate;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = (parameters[0] as ZZCLTXListInstanceBiz).ReportPerson;
            db.ExecuteNonQuery(cmd);

        }
        /// <summary>
        /// 更新到数据表
        /// </summary>  

        protected virtual void Child_Update(params object[] parameters)
        {
            // Child_Update runs exactly the same INSERT as Child_Insert, passing the owner
            // argument through unchanged.
            this.Child_Insert(parameters);
        }

        
        protected void Child_DeleteSelf()
        {

        }
         #endregion
        #region 属性
        /// <summary>
        /// 序号
        /// </summary>
        [PropertyBind("序号", 50, true, 0)]
        public virtual int NO
        {
            get { return _NO; }
            set
            {
                // Only a different value is stored and announced, so assigning the current number
                // again leaves the object unchanged.
                if (_NO != value)
                {
                   
                    _NO = value;
                    this.PropertyHasChanged("NO");
                }
            }
        }
       /// <summary>
        /// 材料名称
        /// </summary>
        [PropertyBind("材料名称", 120, true, 1)]
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    this.PropertyHasChanged("Name");
                }
            }
        }
        /// <summary>
        /// 在用金额
        /// </summary>
        [PropertyBind("在用金额", 120, true, 2)]
        [Summary(SummaryType.Sum,"{0}")]
        public virtual decimal OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                if (_OriginalValue!= value)
                {
                    // Math.Round on decimal uses banker's rounding by default: 12.345 becomes
                    // 12.34 and 12.355 becomes 12.36. The comparison above uses the unrounded
                    // input, so assigning 12.341 while 12.34 is stored still counts as a change
                    // and raises the notification.
                    _OriginalValue = Math.Round(value, 2);
                    this.PropertyHasChanged("OriginalValue");
                }
            }
        }
        /// <summary>
        /// 已摊销金额
        /// </summary>
        [PropertyBind("已摊销金额", 120, true, 3)]
        [Summary(SummaryType.Sum,"{0}")]
        public virtual decimal HasSubValue
        {
            get { return _HasSubValue; }
            set
            {
                if (_HasSubValue != value)
                {
                    // Rounded to two decimals the same way as OriginalValue, and compared before
                    // rounding.
                    _HasSubValue = Math.Round(value, 2);
                    this.PropertyHasChanged("HasSubValue");
                }
            }
        }
              
        /// <summary>
        /// 尚未摊销金额
        /// </summary>
        [PropertyBind("尚未摊销金额", 120, true, 4)]
        [Summary(SummaryType.Sum,"{0}")]
        public virtual decimal NowValue
        {
            // Read-only remainder recomputed on every read: with OriginalValue 1000.00,
            // HasSubValue 300.00 and ThisMonthSubValue 100.00, TotalSubValue is 400.00 and
            // NowValue is 600.00. It goes negative if the subtracted amounts exceed the original,
            // and it raises no change notification of its own.
            get { return this.OriginalValue-this.TotalSubValue; }
        }
        /// <summary>
        /// 尚需使用每月数
        /// </summary>
        [PropertyBind("尚需使用期限（月）", 120, true, 5)]
        public virtual int UseMonths
        {
            get { return _UseMonths; }
            set
            {
                if (_UseMonths != value)
                {
                    
                    _UseMonths = value;
                    this.PropertyHasChanged("UseMonths");
                }
            }
        }
        
        /// <summary>
        /// 本月摊销金额
        /// </summary>
        [PropertyBind("本月摊销金额", 120, true, 6)]
        [Summary(SummaryType.Sum,"{0}")]
        public virtual decimal ThisMonthSubValue
        {
            get { return _ThisMonthSubValue; }
            set
            {
                if (_ThisMonthSubValue != value)
                {
                    // Rounded to two decimals before storing; any change here also changes
                    // TotalSubValue and NowValue, which are not announced separately.
                    _ThisMonthSubValue = Math.Round(value, 2);
                    this.PropertyHasChanged("ThisMonthSubValue");
                }
            }
        }

        
        [Summary(SummaryType.Sum,"{0}")]
        public virtual decimal TotalSubValue
        {
            // Sum of the amount already subtracted and this month's amount, recomputed on every
            // read; NowValue subtracts this total from OriginalValue.
            get { return this.HasSubValue+this.ThisMonthSubValue; }
            
        }

        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 160, true, 15)]
        public virtual string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    
                    _Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }
        #endregion

        
    }
    #endregion

    #region 须附合同模型
    /// <summary>
    /// 合同费用-须附预算
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class CostFeeContractBudgetBaseBiz<T> : BaseInstanceBiz<T>, IContract, IUnitActivity, IUnit, ISubList
        where T : CostFeeContractBudgetBaseBiz<T>
    {

        #region 字段
        /// <summary>
        /// Contract identity fields; DoValidate requires ContractCode, and GetDefaultInstanceName
        /// shows it in brackets.
        /// </summary>
        private string _ContractCode = "";
        private string _ContractId = "";
        private string _ContractName = "";

        /// <summary>
        /// Unit-activity fields; SaveToDb writes the Id, Name and Code but not UnitActivityWbs.
        /// </summary>
        private string _UnitActivityCode = "";
        private string _UnitActivityId = "";
        private string _UnitActivityName = "";
        private string _UnitActivityWbs = "";

        private string _UnitName = "";

        /// <summary>
        /// Empty strings and zero by default, and SaveToDb writes them into the ChangeCode and
        /// ChangeFlag columns as they are.
        /// </summary>
        private string _ChangeCode = "";
        private int _ChangeFlag = 0;
        /// <summary>
        /// Starts as an empty list, so SaveToDb's sub-row loop does nothing for a new record;
        /// assigning null would make that loop throw.
        /// </summary>
        private CostFeeContractBudgetInfoListBiz _SubList = new CostFeeContractBudgetInfoListBiz();
        #endregion
        /// <summary>
        /// Joins unit activity, bracketed contract code and FunName: "A", "C1" and "F" give
        /// "A[C1]F", and empty fields leave empty slots such as "[]F".
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            return string.Format("{0}[{1}]{2}", this.UnitActivityName, this.ContractCode, this.FunName);
        }

        protected override string GetDefaultKeyWord()
        {
            // The default keyword is the unit name alone.
            return this.UnitName;
        }
        #region 属性
        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode!= value)
                {
                    _ContractCode = value;
                    this.PropertyHasChanged("ContractCode");
                }
            }
        }

        /// <summary>
        /// 合同ID
        /// </summary>
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                if (_ContractId!= value)
                {
                    _ContractId = value;
                    this.PropertyHasChanged("ContractId");
                }
            }
        }

        /// <summary>
        /// 合同名称
        /// </summary>
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    this.PropertyHasChanged("ContractName");
                }
            }
        }


        /// <summary>
        /// 单位工程编码
        /// </summary>
        public string UnitActivityCode
        {
            get { return _UnitActivityCode; }
            set
            {
                if (_UnitActivityCode != value)
                {
                    _UnitActivityCode = value;
                    this.PropertyHasChanged("UnitActivityCode");
                }
            }
        }

        /// <summary>
        /// 单位工程ID
        /// </summary>
        public string UnitActivityId
        {
            get { return _UnitActivityId; }
            set
            {
                if (_UnitActivityId != value)
                {
                    _UnitActivityId = value;
                    this.PropertyHasChanged("UnitActivityId");
                }
            }
        }

        /// <summary>
        ///  单位工程名称
        /// </summary>
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set
            {
                if (_UnitActivityName != value)
                {
                    _UnitActivityName = value;
                    this.PropertyHasChanged("UnitActivityName");
                }
            }
        }
        /// <summary>
        /// 单位工程WBS
        /// </summary>
        public string UnitActivityWbs
        {
            get { return _UnitActivityWbs; }
            set
            {
                if (_UnitActivityWbs != value)
                {
                    _UnitActivityWbs = value;
                    this.PropertyHasChanged("UnitActivityWbs");
                }
            }
        }



        /// <summary>
        ///  二级单位
        /// </summary>
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    this.PropertyHasChanged("UnitName");
                }
            }
        }
        
        /// <summary>
        /// UnitId and UnitCode are plain auto-properties: assigning them raises no
        /// PropertyHasChanged, and SaveToDb writes neither of them.
        /// </summary>
        public string UnitId { get; set; }

        public string UnitCode { get; set; }
        /// <summary>
        /// 变更码 新增或变更 有为BG
        /// </summary>
        public string ChangeCode
        {
            get { return _ChangeCode; }
            set
            {
                if (_ChangeCode != value)
                {
                    _ChangeCode = value;
                    this.PropertyHasChanged("ChangeCode");
                }
            }
        }
        /// <summary>
        /// 变更标记 新增还是变更
        /// </summary>
        public int ChangeFlag
        {
            get { return _ChangeFlag; }
            set
            {
                if (_ChangeFlag!= value)
                {
                    _ChangeFlag  = value;
                    this.PropertyHasChanged("ChangeFlag");
                }
            }
        }


        /// <summary>
        ///  子表信息
        /// </summary>
        public CostFeeContractBudgetInfoListBiz SubList
        {
            get { return _SubList; }
            set
            {
                // The comparison is by reference, so assigning a different list instance counts as
                // a change even if its contents are equal.
                if (_SubList != value)
                {
                    _SubList = value;
                    this.PropertyHasChanged("SubList");
                }
            }
        }


        #endregion

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Missing names are appended to one message: with both fields empty it reads
            // "工程名称,合同编码 为必填项。". The method either throws or returns true.
            string strMsg = string.Empty;
            if (string.IsNullOrEmpty(this.PrjName)) strMsg += "工程名称,";
            if (string.IsNullOrEmpty(this.ContractCode)) strMsg += "合同编码";
            if (strMsg != string.Empty)
            {
                strMsg += " 为必填项。";
                throw new Exception(strMsg);
            }
            return true;
        }

    }


    /// <summary>
    /// 合同费用-须附预算
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetBiz : CostFeeContractBudgetBaseBiz<CostFeeContractBudgetBiz>, IContract, IUnitActivity
    {
        #region 方法
        /// <summary>
        /// 保存
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless IsCommitAction is true, so both branches below run only
            // during a commit.
            if (!this.IsCommitAction) return;
            string sql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // A deleted object removes its header row and every sub row whose MId equals this Id,
            // in one batch.
            if (this.IsDeleted)
            {
                sql = "DELETE FROM CB_CostFeeContractBudget "
                           + "WHERE  Id= @Id; Delete From CB_CostFeeContractBudget_Sub where MId=@Id";
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;

                db.ExecuteNonQuery(cmd);

            }
            else if (this.IsCommitAction)
            {
                // Saving is delete-then-insert: existing header and sub rows for this Id are
                // removed first, so a repeated save replaces them instead of adding duplicates,
                // and sub items taken out of SubList disappear from the table.
                sql = "DELETE FROM CB_CostFeeContractBudget "
                        + "WHERE  Id= @Id; Delete From CB_CostFeeContractBudget_Sub where MId=@Id";
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                db.ExecuteNonQuery(cmd);

                sql = "INSERT INTO CB_CostFeeContractBudget ("
                        + "     [ID]"
                        + "    ,[LinkID]"
                        + "    ,[PRJID]"
                        + "    ,[PRJName]"
                        + "    ,[ContractID]"
                        + "    ,[ContractCode]"
                        + "    ,[ContractName]"
                        + "    ,[UnitName]"
                        + "    ,[UnitActivityID]"
                        + "    ,[UnitActivityName]"
                        + "    ,[UnitActivityCode]"
                        + "    ,[Memo]"
                        + "    ,[BizDATE]"
                        + "    ,[ChangeCode]"
                        + "    ,[ChangeFlag]"
                        + "    ,[ReportPerson]"
                        + ") VALUES ("
                        + "       @ID "
                        + "    ,@LinkID"
                        + "    ,@PRJID "
                        + "    ,@PRJName "
                        + "    ,@ContractID "
                        + "    ,@ContractCode "
                        + "    ,@ContractName "
                        + "    ,@UnitName "
                        + "    ,@UnitActivityID "
                        + "    ,@UnitActivityName "
                        + "    ,@UnitActivityCode"
                        + "    ,@Memo "
                        + "    ,@BizDate"
                        + "    ,@ChangeCode "
                        + "    ,@ChangeFlag "
                        + "    ,@ReportPerson )";
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
                // LinkID is set to the record's own Id, so the Id-or-LinkId match in
                // DataPortal_Delete also finds this row.
                cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = this.ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = this.ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = this.ContractName;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
                cmd.Parameters.Add("@UnitActivityID", SqlDbType.VarChar).Value = this.UnitActivityId;
                cmd.Parameters.Add("@UnitActivityName", SqlDbType.VarChar).Value = this.UnitActivityName;
                cmd.Parameters.Add("@UnitActivityCode", SqlDbType.VarChar).Value = this.UnitActivityCode;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
                cmd.Parameters.Add("@ChangeCode", SqlDbType.VarChar).Value = this.ChangeCode;
                cmd.Parameters.Add("@ChangeFlag", SqlDbType.Int).Value = this.ChangeFlag;
                // BizDate is sent as a "yyyy-MM-dd" text value rather than as a date parameter.
                cmd.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;
                db.ExecuteNonQuery(cmd);

                // Each sub item gets its own row, with MID pointing to this header's Id and LinkID
                // equal to the item's own Id; the command object is reused, so its parameters are
                // cleared for every item.
                foreach (CostFeeContractBudgetInfoBiz info in this.SubList)
                {
                    sql = "INSERT INTO CB_CostFeeContractBudget_Sub ("
                        + "     [ID]"
                        + "    ,[LinkID]"
                        + "    ,[MID]"
                        + "    ,[PRJID] "
                        + "    ,[CostID]"
                        + "    ,[CostName]"
                        + "    ,[CostCode]"
                        + "    ,[Memo]"
                        + "    ,[CostMoney]"
                        + ") VALUES ("
                            + "       @ID "
                        + "    ,@LinkID"
                        + "    ,@MID"
                        + "    ,@PRJID "
                        + "    ,@CostID "
                        + "    ,@CostName "
                        + "    ,@CostCode "
                        + "    ,@Memo"
                        + "    ,@CostMoney )";
                    cmd.Parameters.Clear();
                    cmd.CommandText = sql;
                    cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = info.Id;
                    cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = info.Id;
                    // MID is the header Id; the delete steps above use this value to find the sub
                    // rows.
                    cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = this.Id;
                    cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.prjId;
                    cmd.Parameters.Add("@CostID", SqlDbType.VarChar).Value = info.CostID;
                    cmd.Parameters.Add("@CostName", SqlDbType.VarChar).Value = info.Name;
                    cmd.Parameters.Add("@CostCode", SqlDbType.VarChar).Value = info.Code;

                    cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = info.Memo;
                    cmd.Parameters.Add("CostMoney", SqlDbType.Decimal).Value = info.CostMoney;
                    info.DoMarkAsOld();
                    db.ExecuteNonQuery(cmd);
                }
                // These state changes run only after the header and every sub insert succeed; an
                // exception earlier leaves the object still new or dirty and not committed.
                this.DoMarkAsOld();
                this.DoMarkClean();
                this.MarkCommited(true);
            }
            
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base deletion runs first. Header rows are then removed where Id or LinkId equals
            // the given id, and sub rows where MId or LinkId equals it, so linked copies are
            // deleted along with the record.
            base.DataPortal_Delete(id);
            string sql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();

            sql = "DELETE FROM CB_CostFeeContractBudget "
                          + "WHERE  Id= @Id or LinkId=@Id ; Delete From CB_CostFeeContractBudget_Sub where MId=@Id or LinkId=@Id ";
            cmd.Parameters.Clear();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;

            db.ExecuteNonQuery(cmd);
        }
        #endregion

    }
    #endregion
    #region 月份业务

    /// <summary>
    /// Month-scoped variant: it adds a business year and month, a display string built from them,
    /// and a default instance name and validation that include the month.
    /// </summary>
    [Serializable]
    public class CostFeeMonthContractBudgeBasetBiz<T> : CostFeeContractBudgetBaseBiz<T>, IMonth
        where T : CostFeeMonthContractBudgeBasetBiz<T>
    {

        #region 字段
        /// <summary>
        /// Field initializers take the current year and month when the instance is constructed, not
        /// when it is saved.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;

        #endregion

        protected override string GetDefaultInstanceName()
        {
            // Prefixes the base pattern with the month: year Y, month 3, activity "A", contract
            // "C1" and FunName "F" give "Y年03月[A][C1]F".
            return string.Format("{0}[{1}][{2}]{3}", this.DisplayMonth, this.UnitActivityName, this.ContractCode, this.FunName);
        }
        #region 属性
        /// <summary>
        /// 月份
        /// </summary>
        [PropertyBind("月份", 100, true, 4)]
        public string DisplayMonth
        {
            // D2 pads the month to two digits, so 3 becomes "03" and 11 stays "11".
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }


        /// <summary>
        /// 业务年份
        /// </summary>
        public int BizYear
        {
            get
            {
                return _BizYear;
            }
            set
            {

                // If CanWriteProperty denies the write, the assignment is ignored silently, with
                // no exception.
                if (CanWriteProperty("BizYear"))
                    if (_BizYear != value)
                    {
                        // The range is checked only for a value that differs from the stored one;
                        // 1999 or 2501 throws and leaves the stored year unchanged.
                        if (value < 2000 || value > 2500) throw new Exception("无效的数值");
                        _BizYear = value;
                        this.PropertyHasChanged("BizYear");
                    }
            }
        }

        /// <summary>
        /// 业务月份
        /// </summary>
        public int BizMonth
        {
            get
            {
                return _BizMonth;
            }
            set
            {

                if (CanWriteProperty("BizMonth"))
                    if (_BizMonth != value)
                    {
                        // Months outside 1 to 12, such as 0 or 13, throw before anything is
                        // stored.
                        if (value < 1 || value > 12) throw new Exception("无效的数值");
                        _BizMonth = value;
                        this.PropertyHasChanged("BizMonth");
                    }
            }
        }


        #endregion
       


        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Same pattern as the base check, but every name here ends with a comma: with both the
            // project name and contract code empty, the message reads "工程名称,合同编码, 为必填项。".
            string strMsg = string.Empty;
            if (string.IsNullOrEmpty(this.PrjName)) strMsg += "工程名称,";
            if (string.IsNullOrEmpty(this.ContractCode)) strMsg += "合同编码,";
            if (string.IsNullOrEmpty(this.DisplayMonth)) strMsg += "月份 ";
            if (strMsg != string.Empty)
            {
                strMsg += " 为必填项。";
                throw new Exception(strMsg);
            }
            return true;
        }

    }
    #endregion

}
