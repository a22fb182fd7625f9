/*
 * Loads, edits and saves one row of CB_BudgetBook as a node in a tree of budget books, together
 * with four editable detail lists and one read-only query list. DataPortal_Fetch reads the row,
 * but takes Money and Money1 from the summed fee-list prices rather than from the row.
 * Child_Insert and Child_Update write the row, then save the four lists, then drop them and reset
 * the loaded flag so that LoadData fetches them again. Change events chain the lists together:
 * edits in the amount, CS and other lists rewrite fixed rows of the fee list, and fee-list changes
 * rewrite Money and Money1. When the book sits in a parent list, Money and Money1 also roll up
 * over the entries whose Pwbs equals this book's Wbs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla;
using Csla.Core;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{ 
    #region BudgetBook

    /// <summary>
    /// BudgetBook(只读属性,可edit)。
    /// </summary>
    [Serializable]
    public class BudgetBookInfo : ModifyTreeInfo<BudgetBookInfo>
    {
        /// <summary>
        /// 取得数据
        /// </summary>
        /// <param name="Criteria"></param>
        protected virtual void DataPortal_Fetch(SingleCriteria<BudgetBookInfo, String> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Money and Money1 are not read from the book row. The left join sums totalprice and
            // totalprice1 over the fee-list rows whose Mid is this book's Id. A book with no fee
            // rows is still returned, with both sums null.
            const string sqlStr =
               "  SELECT a.*,b.TotalPrice  ,b.TotalPrice1 "

               + " FROM [Fecepm].[dbo].[CB_BudgetBook] a  "
                    
              + "  Left join (Select Mid  "
              + "  ,sum(totalprice) as TotalPrice "
              + "  ,sum(totalprice1) as TotalPrice1 "
              + "   from  CB_ProjectTotalFeeList "
              + "          where Mid =@BudgetId group by MID) b "
              + "  On a.Id=B.Mid "
              + "  where a.Id=@BudgetId "
               ;

            SqlCommand sqlCommand = new SqlCommand(sqlStr);

            // The single criteria value is the book Id, and it filters both the inner grouping and
            // the outer row.
            sqlCommand.Parameters.Add("@BudgetId", SqlDbType.VarChar).Value = Criteria.Value;

            // SafeDataReader turns database nulls into default values, so null sums from the left
            // join arrive as 0 and null strings arrive as empty.
            var dataReader = new SafeDataReader(db.ExecuteReader(sqlCommand));
            // If no row matches, every property keeps its field default.
            while (dataReader.Read())
            {
                Id = dataReader.GetString("Id");
                Name = dataReader.GetString("Name");
                Code = dataReader.GetString("Code");
                Wbs = dataReader.GetString("Wbs");
                Pwbs = dataReader.GetString("Pwbs");

                Memo = dataReader.GetString("Memo");
                BudgetType = dataReader.GetString("BudgetType");

                // The sums go through the setters, which round to two decimals. For example, a sum
                // of 1234.567 is stored as 1234.57.
                Money = (double)dataReader.GetDecimal("TotalPrice");
                Money1 = (double)dataReader.GetDecimal("TotalPrice1");

                ContractMode = dataReader.GetString("ContractMode");
                BudgetDescrition = dataReader.GetString("BudgetDescrition");
                IsCommited = dataReader.GetBoolean("IsCommited");
                InstanceId = dataReader.GetString("InstanceId");
                CreateDate = dataReader.GetSmartDate("CreateDate");
                CommitDate = dataReader.GetSmartDate("CommitDate");

                CreateUser = dataReader.GetString("CreateUser");
                CommitUser = dataReader.GetString("CommitUser");
              
                Flag = dataReader.GetInt32("Flag");
            }
            dataReader.Close();
        }
        #region Insert/Update/Delete
        /// <summary>
        /// 插入
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // parameters[0] must implement IId, IPrj and IContract. Its Id supplies both MID and
            // InstanceId, IPrj gives the project id and name, and IContract gives the contract id.
            // If it lacks one of these interfaces, the 'as' cast yields null and the property
            // access throws.
            String commandText;
            
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand updateCommand = new SqlCommand();
            commandText =

            "INSERT INTO CB_BudgetBook (ID,MID,PRJID,PRJName,Name,Code,Wbs,Pwbs,BudgetType,Money,Money1,ContractMode,BudgetDescrition,ContractId,InstanceId,CreateDate,CreateUser,Flag,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@Name,@Code,@Wbs,@Pwbs,@BudgetType,@Money,@Money1,@ContractMode,@BudgetDescrition,@ContractId,@InstanceId,@CreateDate,@CreateUser,@Flag,@Memo)";

            updateCommand.Parameters.Clear();
            updateCommand.CommandText = commandText;
           
            updateCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            updateCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            updateCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            updateCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            updateCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            updateCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            updateCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            updateCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            updateCommand.Parameters.Add("@BudgetType", SqlDbType.VarChar).Value = BudgetType;
            updateCommand.Parameters.Add("@Money", SqlDbType.Decimal).Value = Money;
            updateCommand.Parameters.Add("@Money1", SqlDbType.Decimal).Value = Money1;
            updateCommand.Parameters.Add("@ContractMode", SqlDbType.VarChar).Value = ContractMode;
            updateCommand.Parameters.Add("@BudgetDescrition", SqlDbType.VarChar).Value = BudgetDescrition;
            updateCommand.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (parameters[0] as IContract).ContractId;
            updateCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            // The stored creation time is the moment of insert, not the value of the CreateDate
            // property.
            updateCommand.Parameters.Add("@CreateDate", SqlDbType.SmallDateTime).Value = DateTime.Now;
            updateCommand.Parameters.Add("@CreateUser", SqlDbType.VarChar).Value = CreateUser;
            updateCommand.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            updateCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // The book row is written first; only after that are the child lists saved.
            db.ExecuteNonQuery(updateCommand);
            // Every list's child save receives the same two arguments, with the parent object
            // first and this book second.
            var parames=new object[]{parameters[0], this};
            DataPortal.UpdateChild(_ProjectTotalFeeList, parames);
            DataPortal.UpdateChild(_ProjectAmountList, parames);
            DataPortal.UpdateChild(_ProjectCSList, parames);
            DataPortal.UpdateChild(_ProjectOtherList, parames);

            // Dropping the lists and clearing the loaded flag makes the next LoadData read them
            // afresh from the database. Until then, the list properties return null and IsDirty
            // skips them.
            _ProjectTotalFeeList = null;
            _ProjectAmountList = null;
            _ProjectCSList = null;
            _ProjectOtherList = null;
            _HasLoaded = false;
            // Marking the book old and clean means a later save of an edited book goes to
            // Child_Update rather than inserting the row again.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// 更新
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            // Unlike the insert, the update leaves MID, ContractId and InstanceId as they were
            // written at insert time. The project id and name are taken again from parameters[0],
            // which must still implement IPrj.
            String commandText;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand updateCommand = new SqlCommand();
            commandText =
                "UPDATE CB_BudgetBook " +
                "SET PRJID=@PRJID,PRJName=@PRJName,Name=@Name,Code=@Code,Wbs=@Wbs,Pwbs=@Pwbs,BudgetType=@BudgetType,Money=@Money,Money1=@Money1,ContractMode=@ContractMode,BudgetDescrition=@BudgetDescrition,Flag=@Flag,Memo=@Memo,CreateDate=@CreateDate,CommitDate=@CommitDate,CreateUser=@CreateUser,CommitUser=@CommitUser WHERE ID=@ID";

            updateCommand.Parameters.Clear();
            updateCommand.CommandText = commandText;
            updateCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            updateCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            updateCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            updateCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            updateCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            updateCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            updateCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            updateCommand.Parameters.Add("@BudgetType", SqlDbType.VarChar).Value = BudgetType;
            updateCommand.Parameters.Add("@ContractMode", SqlDbType.VarChar).Value = ContractMode;
            updateCommand.Parameters.Add("@Money", SqlDbType.Decimal).Value = Money;
            updateCommand.Parameters.Add("@Money1", SqlDbType.Decimal).Value = Money1;
            updateCommand.Parameters.Add("@BudgetDescrition", SqlDbType.VarChar).Value = BudgetDescrition;
            updateCommand.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            updateCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // An empty commit date is replaced with the current time through the property, so the
            // object keeps the same date that is stored. The field starts at construction time, so
            // this branch only matters for dates that were loaded or set empty.
            if(CommitDate.Value.IsEmpty)
                CommitDate = DateTime.Now;
            // CreateDate comes from the property here, so the time read by the fetch is written
            // back unchanged.
            updateCommand.Parameters.Add("@CreateDate", SqlDbType.SmallDateTime).Value = CreateDate;
            updateCommand.Parameters.Add("@CommitDate", SqlDbType.SmallDateTime).Value = CommitDate;
            updateCommand.Parameters.Add("@CreateUser", SqlDbType.VarChar).Value = CreateUser;
            updateCommand.Parameters.Add("@CommitUser", SqlDbType.VarChar).Value = CommitUser;
            db.ExecuteNonQuery(updateCommand);

            // As in the insert, the lists are saved after the row and then dropped, so they reload
            // on next use.
            var parames = new object[] { parameters[0], this };
            DataPortal.UpdateChild(_ProjectTotalFeeList, parames);
            DataPortal.UpdateChild(_ProjectAmountList, parames);
            DataPortal.UpdateChild(_ProjectCSList, parames);
            DataPortal.UpdateChild(_ProjectOtherList, parames);

            _ProjectTotalFeeList = null;
            _ProjectAmountList = null;
            _ProjectCSList = null;
            _ProjectOtherList = null;
            _HasLoaded = false;

            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// 自动删除
        /// </summary>
        protected void Child_DeleteSelf()
        {
            String commandText;

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand updateCommand = new SqlCommand();
            commandText =
                "delete from CB_BudgetBook "
                + " WHERE ID=@ID";

            updateCommand.Parameters.Clear();
            updateCommand.CommandText = commandText;
            updateCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // LoadData runs first so the four lists hold this book's rows even if they were never
            // opened or were dropped by a save. Its guard skips the fetch when they are already
            // loaded.
            LoadData();
            // The book row is deleted before any child list is saved.
            db.ExecuteNonQuery(updateCommand);


            // Each list is emptied and then saved. Unlike insert and update, these saves get no
            // parent or book arguments.
            _ProjectTotalFeeList.Clear();
            _ProjectAmountList.Clear();
            _ProjectCSList.Clear();
            _ProjectOtherList.Clear();
            DataPortal.UpdateChild(_ProjectTotalFeeList);
            DataPortal.UpdateChild(_ProjectAmountList);
            DataPortal.UpdateChild(_ProjectCSList);
            DataPortal.UpdateChild(_ProjectOtherList);

        }


        #endregion

        /// <summary>
        /// The string, int and date setters in this class raise PropertyHasChanged only when the
        /// value differs, so assigning the current value leaves the object clean.
        /// </summary>
        public string BudgetType
        {
            get { return _BudgetType; }
            set
            {
                if (_BudgetType != value)
                {
                    _BudgetType = value;
                    PropertyHasChanged("BudgetType");
                }
            }
        }

        /// <summary>
        /// Flag is written as an int on both insert and update, and it starts at 0.
        /// </summary>
        public int Flag
        {
            get { return _Flag; }
            set
            {
                if (_Flag != value)
                {
                    _Flag = value;
                    PropertyHasChanged("Flag");
                }
            }
        }

        [PropertyBind("合同造价（元）", 120, true, 3)]
        [Summary()]
        public double Money
        {
            get
            {
                // Inside a parent collection, the parent is treated as a queryable list of books,
                // and every entry whose Pwbs equals this Wbs counts as a child. Each child's Money
                // is itself rolled up, so the total covers the whole subtree. For example, own 100
                // plus children reporting 50 and 30, where the 50 already includes a grandchild of
                // 20, gives 180.
                if (Parent != null)
                {
                    var total = _Money;
                    var list =
                        Parent as IQueryable<BudgetBookInfo>;
                    foreach (var item in list.Where(item => item.Pwbs == Wbs))
                    {
                        total += item.Money;
                    }
                    return Math.Round(total, 2);
                }
                else
                return Math.Round(_Money,2);
            }
            set
            {
                // The comparison uses the unrounded value, while the stored value is rounded.
                // Setting 10.004 over a stored 10.00 still raises a change, yet the stored value
                // stays 10.00.
                if (_Money != value)
                {
                    _Money = Math.Round(value, 2);
                    PropertyHasChanged("Money");
                }
            }
        }
        /// <summary>
        /// OriginalMoney and OriginalMoney1 give the book's own amounts, rounded, without the
        /// subtree roll-up.
        /// </summary>
        public double OriginalMoney { get { return Math.Round(_Money, 2); } }
        public double OriginalMoney1 { get { return Math.Round(_Money1, 2); } }
        /// <summary>
        /// Money1 rolls up the same way as Money, summing the Money1 of entries whose Pwbs equals
        /// this Wbs.
        /// </summary>
        public virtual double Money1
        {
            get
            {
                if (Parent != null)
                {
                    var total = _Money1;
                    var list =
                        Parent as IQueryable<BudgetBookInfo>;
                    foreach (var item in list.Where(item => item.Pwbs == Wbs))
                    {
                        total += item.Money1;
                    }
                    return Math.Round(total, 2);
                }
                else
                    return Math.Round(_Money1, 2);
            }
            set
            {
                if (_Money1 != value)
                {
                    _Money1 = Math.Round(value, 2);
                    PropertyHasChanged("Money1");
                }
            }
        }

        /// <summary>
        /// This is a percentage. Money and Money1 are both rolled up over the children (a leaf's are
        /// its own). For example, Money 200 and Money1 150 gives (200-150)/200*100 = 25.
        /// It is null when Money is 0, so nothing divides by zero.
        /// </summary>
        public virtual double? ProfitRate
        {
            get { 
                // Money is read three times and Money1 once, and each read repeats the subtree
                // walk when there is a parent.
                if(Money!=0)
                    return Math.Round((Money - Money1) / Money * 100, 2);
                return null;
            }
        }

        [PropertyBind("经营模式", 100, true, 6)]
        public virtual string ContractMode
        {
            get
            {
                return _ContractMode;
            }
            set
            {
                if (_ContractMode != value)
                {
                    _ContractMode = value;
                    PropertyHasChanged("ContractMode");
                }
            }
        }

        public string BudgetDescrition
        {
            get { return _BudgetDescrition; }
            set
            {
                if (_BudgetDescrition != value)
                {
                    _BudgetDescrition = value;
                    PropertyHasChanged("BudgetDescrition");
                }
            }
        }

        public virtual string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                if (_Memo != value)
                {
                    if (_Memo != value)
                    {
                        _Memo = value;
                        PropertyHasChanged("Memo");
                    }
                }
            }
        }


        /// <summary>
        /// The setters of IsCommited, InstanceId and CommitUser raise no change, so changing only
        /// these leaves IsDirty as it was. IsCommited is read by the fetch but written by neither
        /// insert nor update.
        /// </summary>
        public bool IsCommited
        {
            get { return _IsCommited; }
            set
            {
                _IsCommited = value;
            }
        }

        /// <summary>
        /// The fetch loads this property, but the insert writes parameters[0]'s Id to the column
        /// instead, and the update leaves the column alone.
        /// </summary>
        public string InstanceId
        {
            get { return _InstanceId; }
            set
            {
                _InstanceId = value;
            }
        }

        public SmartDate? CreateDate
        {
            get { return _CreateDate; }
            set
            {
                if (_CreateDate != value)
                {
                    _CreateDate = value;
                    PropertyHasChanged("CreateDate");
                }
            }
        }

        public SmartDate? CommitDate
        {
            get { return _CommitDate; }
            set
            {
                if (_CommitDate != value)
                {
                    _CommitDate = value;
                    PropertyHasChanged("CommitDate");
                }
            }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set
            {
                if (_CreateUser != value)
                {
                    _CreateUser = value;
                    PropertyHasChanged("CreateUser");
                }
            }
        }

        public string CommitUser
        {
            get { return _CommitUser; }
            set
            {
                _CommitUser = value;
            }
        }

        /// <summary>
        /// LoadData sets this flag to true, and each insert or update resets it to false. Setting
        /// it to false by hand forces the next LoadData to refetch.
        /// </summary>
        public Boolean HasLoaded
        {
            get { return _HasLoaded; }
            set { _HasLoaded = value; }
        }

        /// <summary>
        /// Fetches the four editable lists and the query list by this book's Id, then copies the
        /// fee list's ContractMoney and SubjectMoney into Money and Money1. No handlers are
        /// attached here; BindEvent runs only when one of the four list properties is read.
        /// </summary>
        public void LoadData()
        {
            // Once loaded, repeated calls return at once, so edits already made in the loaded
            // lists are not overwritten by a refetch.
            if (HasLoaded) return;
            _ProjectTotalFeeList = ProjectTotalFeeListBiz.GetByBudgetId(Id);
            _ProjectAmountList = ProjectAmountListBiz.GetByBudgetId(Id);
            _ProjectCSList = ProjectCSListBiz.GetByBudgetId(Id);
            _ProjectOtherList = ProjectOtherListBiz.GetByBudgetId(Id);
            _BudgetTotalResQueryList = CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz.GetByBudgetId(Id);
            _HasLoaded = true;
            //为得到赋初值的效果，这里选择类型赋值
            Money = _ProjectTotalFeeList.ContractMoney;
            Money1 = _ProjectTotalFeeList.SubjectMoney;
            
        }

        /// <summary>
        /// Fires when a fee row changes, including the rows written by the amount, CS and other
        /// handlers. This is how edits in those lists reach Money and Money1.
        /// </summary>
        protected void ProjectTotalFeeList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            Money = Math.Round(_ProjectTotalFeeList.ContractMoney, 2);
            Money1 = Math.Round(_ProjectTotalFeeList.SubjectMoney, 2);
        }

        /// <summary>
        /// Adding, removing or resetting fee rows refreshes the book totals in the same way.
        /// </summary>
        protected void ProjectTotalFeeList_ListChanged(object sender, ListChangedEventArgs e)
        {
            Money = Math.Round(_ProjectTotalFeeList.ContractMoney, 2);
            Money1 = Math.Round(_ProjectTotalFeeList.SubjectMoney, 2);
        }
        protected void ProjectAmountList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            // Row 0 of the fee list holds the amount-list totals, row 1 the CS list and row 2 the
            // other list. While the fee list lacks a list's row, as a new book's empty one does,
            // that list's changes go nowhere.
            if (_ProjectTotalFeeList.Count <= 0) return;
            _ProjectTotalFeeList[0].TotalPrice = _ProjectAmountList.ContractMoney;
            _ProjectTotalFeeList[0].TotalPrice1 = _ProjectAmountList.SubjectMoney;
        }

        /// <summary>
        /// Does the same copy as the child-changed handler, for adds, removals and resets of the
        /// amount list.
        /// </summary>
        protected void ProjectAmountList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 0) return;
            _ProjectTotalFeeList[0].TotalPrice = _ProjectAmountList.ContractMoney;
            _ProjectTotalFeeList[0].TotalPrice1 = _ProjectAmountList.SubjectMoney;
        }

        /// <summary>
        /// The CS list writes fee row 1 and needs at least two fee rows.
        /// </summary>
        protected void ProjectCSList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 1) return;
            _ProjectTotalFeeList[1].TotalPrice = _ProjectCSList.ContractMoney;
            _ProjectTotalFeeList[1].TotalPrice1 = _ProjectCSList.SubjectMoney;
        }

        protected void ProjectCSList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 1) return;
            _ProjectTotalFeeList[1].TotalPrice = _ProjectCSList.ContractMoney;
            _ProjectTotalFeeList[1].TotalPrice1 = _ProjectCSList.SubjectMoney;
        }
        /// <summary>
        /// The other list writes fee row 2 and needs at least three fee rows.
        /// </summary>
        protected void ProjectOtherList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 2) return;
            _ProjectTotalFeeList[2].TotalPrice = _ProjectOtherList.ContractMoney;
            _ProjectTotalFeeList[2].TotalPrice1 = _ProjectOtherList.SubjectMoney;
        }

        protected void ProjectOtherList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 2) return;
            _ProjectTotalFeeList[2].TotalPrice = _ProjectOtherList.ContractMoney;
            _ProjectTotalFeeList[2].TotalPrice1 = _ProjectOtherList.SubjectMoney;
        }

        /// <summary>
        /// 覆盖默认的Isdirty，方法是判断内部集合里面是否有修改，如有
        /// 则把自己也设置为修改
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The null checks are needed because a save leaves the lists null until LoadData
                // runs. The query list is not part of this check.
                return base.IsDirty
                       || (_ProjectTotalFeeList != null && _ProjectTotalFeeList.IsDirty)
                       || (_ProjectAmountList != null && _ProjectAmountList.IsDirty)
                       || (_ProjectCSList != null && _ProjectCSList.IsDirty)
                       || (_ProjectOtherList != null && _ProjectOtherList.IsDirty);
                      
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling this on every read of a list
        /// property does not stack duplicate handlers on the same list.
        /// </summary>
        protected void BindEvent()
        {
            if (_ProjectAmountList != null)
            {
                _ProjectAmountList.ChildChanged -= ProjectAmountList_ChildChanged;
                _ProjectAmountList.ListChanged -= ProjectAmountList_ListChanged;
                _ProjectAmountList.ChildChanged += ProjectAmountList_ChildChanged;
                _ProjectAmountList.ListChanged += ProjectAmountList_ListChanged;
            }

            if (_ProjectCSList != null)
            {
                _ProjectCSList.ChildChanged -= ProjectCSList_ChildChanged;
                _ProjectCSList.ListChanged -= ProjectCSList_ListChanged;
                _ProjectCSList.ChildChanged += ProjectCSList_ChildChanged;
                _ProjectCSList.ListChanged += ProjectCSList_ListChanged;
            }

            if (_ProjectOtherList != null)
            {
                _ProjectOtherList.ChildChanged -= ProjectOtherList_ChildChanged;
                _ProjectOtherList.ListChanged -= ProjectOtherList_ListChanged;
                _ProjectOtherList.ChildChanged += ProjectOtherList_ChildChanged;
                _ProjectOtherList.ListChanged += ProjectOtherList_ListChanged;
            }
            //这里必须最后加入，否则不会更新
            if (_ProjectTotalFeeList != null)
            {
                _ProjectTotalFeeList.ChildChanged -= ProjectTotalFeeList_ChildChanged;
                _ProjectTotalFeeList.ListChanged -= ProjectTotalFeeList_ListChanged;
                _ProjectTotalFeeList.ChildChanged += ProjectTotalFeeList_ChildChanged;
                _ProjectTotalFeeList.ListChanged += ProjectTotalFeeList_ListChanged;
            }
        }
        #region 数据集合
        /// <summary>
        /// 所有集合加起来
        /// </summary>
        public ProjectTotalFeeListBiz ProjectTotalFeeList
        {
            // Reading any of the four list properties wires the change events for all four lists
            // that are not null. Totals start following edits only after one of these getters has
            // run.
            get
            {
                BindEvent();
                return _ProjectTotalFeeList;
            }
            // A list assigned here gets its handlers on the next read of any list property.
            set { _ProjectTotalFeeList = value; }
        }

        public ProjectAmountListBiz ProjectAmountList
        {
            get {
                BindEvent();
                return _ProjectAmountList;
            }
            set { _ProjectAmountList = value; }
        }

        public ProjectCSListBiz ProjectCSList
        {
            get {
                BindEvent();
                return _ProjectCSList;
            }
            set { _ProjectCSList = value; }
        }

        /// <summary>
        /// 其他
        /// </summary>
        public ProjectOtherListBiz ProjectOtherList
        {
            get {
                BindEvent();
                return _ProjectOtherList;
            }
            set { _ProjectOtherList = value; }
        }

        /// <summary>
        /// The query list gets no events, is not saved and is not part of IsDirty. LoadData
        /// refreshes it along with the others.
        /// </summary>
        public CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz BudgetTotalResQueryList
        {
            get
            {
                return _BudgetTotalResQueryList;
            }
            set
            {
                _BudgetTotalResQueryList = value;
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// A new book starts with empty strings, a zero Flag, zero amounts, and creation and commit
        /// dates set to construction time.
        /// </summary>
        string _BudgetType = "合同预算";
        int _Flag = 0;
        internal double _Money = 0;//合同造价
        internal double _Money1 = 0;

        string _ContractMode = "";
        string _BudgetDescrition = "";
        string _Memo = "";
        private bool _IsCommited = false;
        private string _InstanceId = "";
        private SmartDate? _CreateDate = DateTime.Now;
        private SmartDate? _CommitDate = DateTime.Now;
        private string _CreateUser = "";
        private string _CommitUser = "";
        /// <summary>
        /// Because this field is not serialized, a book copied by serialization starts unloaded,
        /// and its next LoadData refetches the lists.
        /// </summary>
        [NonSerialized]
        private bool _HasLoaded = false;
        /// <summary>
        /// The lists start empty rather than null, so a new book's handlers and IsDirty work before
        /// LoadData. An empty fee list is what the row-count guards in the handlers allow for.
        /// </summary>
        protected ProjectAmountListBiz _ProjectAmountList = new ProjectAmountListBiz();
        protected ProjectCSListBiz _ProjectCSList = new ProjectCSListBiz();
        protected ProjectOtherListBiz _ProjectOtherList = new ProjectOtherListBiz();
        protected ProjectTotalFeeListBiz _ProjectTotalFeeList = new ProjectTotalFeeListBiz();
        protected CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz _BudgetTotalResQueryList = new CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz();

        #endregion
    }
    #endregion
}
