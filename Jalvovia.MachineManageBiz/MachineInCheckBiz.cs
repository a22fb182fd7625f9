/*
 * Records a machine's entry inspection as a CSLA business object and registers the machine in the
 * machine list when it is saved. When the save is a commit, SaveToDb inserts one JX_MachineINCheck
 * row. It then either updates an existing JX_MachineList row (ZLType 0) or inserts a new one keyed
 * by the inspection Id (ZLType 1), reusing one SqlCommand whose text and parameters are replaced
 * between the two executions. The price properties read as 0 unless BalanceType matches them, so
 * which prices are saved depends on BalanceType when they are read. OtherMoney is recomputed from
 * the sub-list whenever the list or a child changes, and DoValidate throws one message naming
 * every missing required field.
 */
using System;
using System.Linq;
using Jalvovia.Core;

using Csla;

using System.ComponentModel;
using Csla.Core;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// MachineInCheckBiz 业务对象。
    /// 这是一个CSLA.NET对象。
    /// </summary>
    [Serializable()]
    public class MachineInCheckBiz : BaseMachineInCheckBiz<MachineInCheckBiz>
    {
        /// <summary>
        /// Runs the inspection insert first and the machine-list statement second. The second
        /// statement reads JXID for ZLType 0 and Id for ZLType 1, so those must be set before
        /// saving.
        /// </summary>
        protected override void SaveToDb()
        {
            // Saves that are not commits return here and write nothing to either table.
            if (!IsCommitAction) return;

            string Strsql;
            // "Jalvovia" is the connection name handed to Enterprise Library's DatabaseFactory,
            // which resolves it from configuration.
            Database EPdb = DatabaseFactory.CreateDatabase("Jalvovia");
            // This one command object carries both statements, so its text and parameters are
            // reset before the second execution.
            SqlCommand SqlCmd = new SqlCommand();
            // Columns and VALUES are matched by position. A new column needs its placeholder at
            // the same position and a matching Parameters.Add below. The column written Indate is
            // filled from @InDate.
            Strsql = @"Insert Into JX_MachineINCheck(ID,LinkID,PRJID,PRJName,MatID,MatCode,MatName, MatType, MatUnit,MatClass, Factory,FactoryID,FactoryMonth,Power,UnitName,UnitID,ContractID,ContractCode,ContractName,BizDate,Indate,OutDate,CheckItems,CheckResult,Person,Memo,MonthPrice,DayPrice,MachinePerTeamPrice,BalanceType,BalanceUnit,MoveFee,OtherPrice,ZLType)Values(@ID,@LinkID,@PRJID,@PRJName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@UnitID,@ContractID,@ContractCode,@ContractName,@BizDate,@InDate,@OutDate,@CheckItems,@CheckResult,@Person,@Memo,@MonthPrice,@DayPrice,@MachinePerTeamPrice,@BalanceType,@BalanceUnit,@MoveFee,@OtherPrice,@ZLType)";
            SqlCmd.CommandText = Strsql;
            SqlCmd.Parameters.Clear();

            // Id becomes the primary key of the inspection row, and for ZLType 1 it is also the
            // key of the new machine row.
            SqlCmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            // ZLType 0 links the inspection to an existing register machine (JXID). ZLType 1 links
            // it to itself, because a new register row with the same Id is inserted below.
            SqlCmd.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar).Value = ZLType == 0 ? JXID : Id;
            SqlCmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            SqlCmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            SqlCmd.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = MatID;
            SqlCmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = MatCode;
            SqlCmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = MatName;
            SqlCmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = MatType;
            SqlCmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = MatUnit;
            SqlCmd.Parameters.Add("@MatClass", System.Data.SqlDbType.VarChar).Value = MatClass;
            SqlCmd.Parameters.Add("@Factory", System.Data.SqlDbType.VarChar).Value = Factory;
            SqlCmd.Parameters.Add("@FactoryID", System.Data.SqlDbType.VarChar).Value = FactoryID;
            SqlCmd.Parameters.Add("@FactoryMonth", System.Data.SqlDbType.VarChar).Value = FactoryMonth;
            SqlCmd.Parameters.Add("@Power", System.Data.SqlDbType.VarChar).Value = Power;
            SqlCmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
            SqlCmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;
            SqlCmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
            SqlCmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
            SqlCmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
            // All three dates are sent as text in the yyyy-MM-dd format through VarChar
            // parameters, not as date-typed parameters.
            SqlCmd.Parameters.Add("@BizDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = InDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = OutDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@CheckItems", System.Data.SqlDbType.VarChar).Value = CheckItems;
            SqlCmd.Parameters.Add("@CheckResult", System.Data.SqlDbType.VarChar).Value = CheckResult;
            // The Person column is filled from ReportPerson.
            SqlCmd.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = ReportPerson;
            SqlCmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
            // @OtherPrice carries OtherMoney, which is the rounded sum of the sub-list prices.
            SqlCmd.Parameters.Add("@OtherPrice", System.Data.SqlDbType.Decimal).Value = OtherMoney;
            // MonthPrice is read through its getter, so it arrives here as 0 unless BalanceType is
            // 0.
            SqlCmd.Parameters.Add("@MonthPrice", System.Data.SqlDbType.Decimal).Value = MonthPrice;


            // Only one price column is stored as DayPrice, chosen by BalanceType. Type 0 stores
            // MDayPrice, type 1 stores DayPrice, and any other type stores 0.
            if (BalanceType == 0)
                SqlCmd.Parameters.Add("@DayPrice", System.Data.SqlDbType.Decimal).Value = MDayPrice;
            else if (BalanceType == 1)
                SqlCmd.Parameters.Add("@DayPrice", System.Data.SqlDbType.Decimal).Value = DayPrice;
            else
                SqlCmd.Parameters.Add("@DayPrice", System.Data.SqlDbType.Decimal).Value = 0;
            // BalanceType is stored next to the prices so a reader can tell which price column
            // holds the rate.
            SqlCmd.Parameters.Add("@BalanceType", System.Data.SqlDbType.Int).Value = BalanceType;
            // The getter zeroes MachinePerTeamPrice unless BalanceType is 2. Type 0 therefore
            // saves MonthPrice and MDayPrice, type 1 saves DayPrice, and type 2 saves
            // MachinePerTeamPrice, with the other prices 0.
            SqlCmd.Parameters.Add("@MachinePerTeamPrice", System.Data.SqlDbType.Decimal).Value = MachinePerTeamPrice;
            // BalanceUnit is still the default "台班" unless it was assigned while BalanceType was
            // already 2.
            SqlCmd.Parameters.Add("@BalanceUnit", System.Data.SqlDbType.VarChar).Value = BalanceUnit;
            SqlCmd.Parameters.Add("@MoveFee", System.Data.SqlDbType.Decimal).Value = MoveFee;
            SqlCmd.Parameters.Add("@ZLType", System.Data.SqlDbType.Int).Value = ZLType;

            // The first execution writes the inspection row before the machine list is touched.
            EPdb.ExecuteNonQuery(SqlCmd);

            // For ZLType values other than 0 and 1, Strsql keeps the inspection insert and runs it
            // again with the second parameter set.
            switch (ZLType)
            {
                case 0:
                    // Moves the existing machine JXID to this project and contract, points its
                    // LinkID at this inspection, and sets its state and dates. Columns not named
                    // here keep their values.
                    Strsql = @"Update JX_MachineList set LinkID=@ID,PrjId=@PRJID,PRJName=@PRJName,ContractId=@ContractID,ContractCode=@ContractCode,ContractName=@ContractName,UpdateDate=@UpdateDate,InDate=@InDate,MatState=@MatState where Id=@MachineID ";
                    break;
                case 1:
                    // The new machine row uses the inspection Id for both ID and LinkID, which
                    // matches the LinkID the inspection row stored for ZLType 1.
                    Strsql = @"Insert Into JX_MachineList(ID,LinkID,PRJID,PRJName,MatID,MatCode,MatName, MatType, MatUnit,MatClass, Factory,FactoryID,FactoryMonth,Power,Address,UnitName,UnitID,BuyDate,BaoFeiDate,UpdateDate,OriginalValue,NowValue,ContractID,ContractCode,ContractName,ComeFrom,MatState,Memo,INDate)Values(@ID,@ID,@PRJID,@PRJName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@Address,@UnitName,@UnitID,@BuyDate,@BaoFeiDate,@UpdateDate,@OriginalValue,@NowValue,@ContractID,@ContractCode,@ContractName,@ComeFrom,@MatState,@Memo,@InDate)";
                    break;
            }

            SqlCmd.CommandText = Strsql;
            // Clearing gives the second statement a fresh parameter set, because names such as @ID
            // and @PRJID are added again below.
            SqlCmd.Parameters.Clear();

            // In the update, @ID becomes the machine row's LinkID. In the insert, it fills both ID
            // and LinkID.
            SqlCmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            // The statement names the parameter @MachineID while it is added as "@MachineId". SQL
            // Server matches parameter names without regard to case.
            SqlCmd.Parameters.Add("@MachineId", System.Data.SqlDbType.VarChar).Value = JXID;
            // One parameter set serves both statements. The update names only some of these
            // parameters, and the rest are sent unused.
            SqlCmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            SqlCmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            SqlCmd.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = MatID;
            SqlCmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = MatCode;
            SqlCmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = MatName;
            SqlCmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = MatType;
            SqlCmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = MatUnit;
            SqlCmd.Parameters.Add("@MatClass", System.Data.SqlDbType.VarChar).Value = MatClass;
            SqlCmd.Parameters.Add("@Factory", System.Data.SqlDbType.VarChar).Value = Factory;
            SqlCmd.Parameters.Add("@FactoryID", System.Data.SqlDbType.VarChar).Value = FactoryID;
            SqlCmd.Parameters.Add("@FactoryMonth", System.Data.SqlDbType.VarChar).Value = FactoryMonth;
            SqlCmd.Parameters.Add("@Power", System.Data.SqlDbType.VarChar).Value = Power;
            // New machine rows get an empty Address.
            SqlCmd.Parameters.Add("@Address", System.Data.SqlDbType.VarChar).Value = string.Empty;
            SqlCmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
            SqlCmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;

            SqlCmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
            SqlCmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
            SqlCmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;

            // UpdateDate is taken from the inspection's BizDate, not from the time of saving.
            SqlCmd.Parameters.Add("@UpdateDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            // @ComeFrom is added only for an insert. The update statement sets no source column
            // and does not need it.
            if (ZLType == 1)
                SqlCmd.Parameters.Add("@ComeFrom", System.Data.SqlDbType.VarChar).Value = "外租";
            // Both the update and the insert set the machine state to "作业".
            SqlCmd.Parameters.Add("@MatState", System.Data.SqlDbType.VarChar).Value = "作业";
            // New machine rows start with empty purchase and scrap dates and with zero original
            // and current values.
            SqlCmd.Parameters.Add("@BuyDate", System.Data.SqlDbType.VarChar).Value = "";
            SqlCmd.Parameters.Add("@BaoFeiDate", System.Data.SqlDbType.VarChar).Value = "";
            SqlCmd.Parameters.Add("@OriginalValue", System.Data.SqlDbType.Decimal).Value = 0;
            SqlCmd.Parameters.Add("@NowValue", System.Data.SqlDbType.Decimal).Value = 0;
            SqlCmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
            SqlCmd.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = InDate.ToString("yyyy-MM-dd");
            // The second execution applies the machine-list update or insert chosen by ZLType.
            EPdb.ExecuteNonQuery(SqlCmd);
        }

        #region  属性定义

        /// <summary>
        /// The price getters zero their stored value whenever BalanceType does not match. Changing
        /// the type therefore permanently clears the other prices on the next read, with no change
        /// notification.
        /// </summary>
        private decimal _MonthPrice = 0;
        public decimal MonthPrice
        {
            get
            {
                // MonthPrice is kept only for BalanceType 0.
                if (BalanceType != 0)
                    this._MonthPrice = 0;
                return _MonthPrice;
            }

            // The change is reported only when the value actually differs, so assigning the same
            // price leaves the object's change state alone.
            set { if (_MonthPrice != value) { _MonthPrice = value; PropertyHasChanged("MonthPrice"); } }
        }



        /// <summary>
        /// MDayPrice has its own backing field. Only for BalanceType 0 is it copied into the
        /// DayPrice column when saved.
        /// </summary>
        private decimal _MDayPrice = 0;
        public decimal MDayPrice
        {

            get
            {
                // MDayPrice also belongs to BalanceType 0, alongside MonthPrice.
                if (BalanceType != 0)
                    this._MDayPrice = 0;
                return _MDayPrice;
            }

            // Setting MDayPrice while BalanceType is not 0 is undone by the next read.
            set { if (_MDayPrice != value) { _MDayPrice = value; PropertyHasChanged("MDayPrice"); } }
        }


        private decimal _DayPrice = 0;
        public decimal DayPrice
        {
            get
            {
                // DayPrice is kept only for BalanceType 1.
                if (BalanceType != 1)
                    this._DayPrice = 0;
                return _DayPrice;
            }

            // A DayPrice set before BalanceType becomes 1 is lost at the first read made while the
            // type is still different.
            set { if (_DayPrice != value) { _DayPrice = value; PropertyHasChanged("DayPrice"); } }
        }


        private decimal _MachinePerTeamPrice = 0;
        public decimal MachinePerTeamPrice
        {
            get
            {
                // MachinePerTeamPrice is kept only for BalanceType 2.
                if (BalanceType != 2)
                    this._MachinePerTeamPrice = 0;
                return _MachinePerTeamPrice;
            }

            // Set BalanceType to 2 first. A value written while the type differs is cleared on the
            // next read.
            set { if (_MachinePerTeamPrice != value) { _MachinePerTeamPrice = value; PropertyHasChanged("MachinePerTeamPrice"); } }
        }


        /// <summary>
        /// BalanceType selects the pricing mode. 0 means monthly with a day rate, 1 means day
        /// price, and 2 means per-team price with an editable BalanceUnit. Any other value leaves
        /// all four prices at 0.
        /// </summary>
        private int _BalanceType = 0;
        public int BalanceType
        {
            get { return _BalanceType; }

            // Changing the type reports only BalanceType. The price properties that now read as 0
            // raise no change notice of their own.
            set { if (_BalanceType != value) { _BalanceType = value; PropertyHasChanged("BalanceType"); } }
        }


        private string _BalanceUnit = "台班";
        public string BalanceUnit
        {
            get { return _BalanceUnit; }

            // Writes are ignored unless BalanceType is already 2. Set the type before the unit, or
            // the default "台班" remains.
            set { if (BalanceType == 2) if (_BalanceUnit != value) { _BalanceUnit = value; PropertyHasChanged("BalanceUnit"); } }
        }


        private decimal _OtherMoney = 0;
        /// <summary>
        /// OtherMoney is overwritten by the sub-list handlers below, so a direct assignment lasts
        /// only until the next list or child change.
        /// </summary>
        public decimal OtherMoney
        {
            get { return _OtherMoney; }

            set { if (_OtherMoney != value) { _OtherMoney = value; PropertyHasChanged("OtherMoney"); } }
        }
        private string matClassCode;

        /// <summary>
        /// MatClassCode has no change notification, so setting it alone does not mark the object as
        /// changed. It is also not written by SaveToDb.
        /// </summary>
        public string MatClassCode
        {
            get { return matClassCode; }
            set { matClassCode = value; }
        }


        /// <summary>
        /// Handles list changes such as items added or removed, and recomputes the total from
        /// scratch each time.
        /// </summary>
        protected override void OnSubListChanged(object sender, ListChangedEventArgs e)
        {
            // OtherMoney is the sum of all sub-item prices, rounded to 2 places. For example,
            // 10.005 + 3.2 gives 13.2. The object is then marked dirty so the new total gets
            // saved.
            OtherMoney = Math.Round(_SubList.Select(p => p.Price).Sum(), 2);
            MarkSaved(false);
        }

        /// <summary>
        /// Handles edits inside an existing child, for example a changed Price, so the total also
        /// follows in-place edits.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Child edits recompute the same total as list changes do, keeping OtherMoney in step
            // with _SubList.
            OtherMoney = Math.Round(_SubList.Select(p => p.Price).Sum(), 2);
            MarkSaved(false);
        }

        #endregion

        /// <summary>
        /// Gives the base class the same list instance that the handlers above sum over.
        /// </summary>
        protected override OtherMoneyInfoListBiz GetSublistProperty()
        {
            return _SubList;
        }
        /// <summary>
        /// The list is created together with the object, and both handlers read it without a null
        /// check.
        /// </summary>
        OtherMoneyInfoListBiz _SubList = new OtherMoneyInfoListBiz();

        public MachineInCheckBiz() : base() { }

        /// <summary>
        /// 验证需要保存的东西输入是否合法 不合法就不保存
        /// </summary>
        public override bool DoValidate()
        {
            // All missing required fields are collected into one message and thrown together. This
            // class performs no date-order check.
            string message = string.Empty;
            // Each check overwrites filled. Only the accumulated message decides the result at the
            // end.
            bool filled = true;
            filled = !string.IsNullOrEmpty(PrjName) ? true : false;
            if (!filled) message += "项目名称,";
            filled = !string.IsNullOrEmpty(MatName) ? true : false;
            if (!filled) message += "机械名称,";
            filled = !string.IsNullOrEmpty(MatCode) ? true : false;
            if (!filled) message += "设备编号,";
            filled = !string.IsNullOrEmpty(MatType) ? true : false;
            if (!filled) message += "设备型号,";
            filled = !string.IsNullOrEmpty(Factory) ? true : false;
            if (!filled) message += "生产厂家,";
            // InDate and OutDate are only checked for presence here. No check compares them.
            filled = !string.IsNullOrEmpty(InDate) ? true : false;
            if (!filled) message += "进场日期,";
            filled = !string.IsNullOrEmpty(OutDate) ? true : false;
            if (!filled) message += "计划退场日期,";
            filled = !string.IsNullOrEmpty(ContractCode) ? true : false;
            if (!filled) message += "合同编码,";

            // For example, with MatName and ContractCode empty, the message becomes "机械名称,合同编码,
            // 为必填项。", keeping the trailing comma before the suffix.
            filled = message == string.Empty;
            if (!filled)
            {
                message += " 为必填项。";
                // The caller receives a plain Exception carrying the field list. True is returned
                // only when no field is missing.
                throw new Exception(message);
            }
            return true;
        }

    }
}
