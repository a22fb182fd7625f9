// Used by ZLMachineMonthBalanceInstanceBiz<T>: base of the month balance of a contract
// (rental, other, subcontract): the contract, unit, month and money that each balance table holds.
using System;
using System.Data;
using System.Data.SqlClient;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// The constraint makes T the deriving class itself, so BaseInstanceBiz&lt;T&gt; works with the
    /// concrete balance type.
    /// </summary>
    [Serializable()]
    public class ContractMonthBalanceInstanceBaseBiz<T> : BaseInstanceBiz<T>, IContract, IUnit, IMonth
        where T : ContractMonthBalanceInstanceBaseBiz<T>
    {
        private string _ContractId = "";
        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // Like every setter here, it calls PropertyHasChanged only when the value actually
                // differs, so reassigning the same value keeps the object clean.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }

        private string _ContractCode = "";
        [PropertyBind("合同编码", 100, true, 0)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }

        private string _ContractName = "";
        [PropertyBind("合同名称", 160, true, 1)]
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }

        private string _UnitId = "";
        /// <summary>
        /// UnitId and UnitCode carry no PropertyBind, unlike UnitName, yet SaveMonthBalance writes
        /// all three.
        /// </summary>
        public string UnitId
        {
            get { return _UnitId; }
            set
            {
                if (_UnitId != value)
                {
                    _UnitId = value;
                    PropertyHasChanged("UnitId");
                }
            }
        }

        private string _UnitCode = "";
        public string UnitCode
        {
            get { return _UnitCode; }
            set
            {
                if (_UnitCode != value)
                {
                    _UnitCode = value;
                    PropertyHasChanged("UnitCode");
                }
            }
        }

        private string _UnitName = "";
        [PropertyBind("单位", 140, true, 2)]
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }

        /// <summary>
        /// SaveMonthBalance does not write this value; it lives only on the object.
        /// </summary>
        private string _UnitActivityName = "";
        /// <summary>
        /// 单位工程(分包结算卡片显示)
        /// </summary>
        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set
            {
                if (_UnitActivityName != value)
                {
                    _UnitActivityName = value;
                    PropertyHasChanged("UnitActivityName");
                }
            }
        }

        /// <summary>
        /// Year and month default to the current date when the object is constructed.
        /// </summary>
        private int _BizYear = DateTime.Today.Year;
        public int BizYear
        {
            get { return _BizYear; }
            set
            {
                if (_BizYear != value)
                {
                    _BizYear = value;
                    PropertyHasChanged("BizYear");
                }
            }
        }

        private int _BizMonth = DateTime.Today.Month;
        public int BizMonth
        {
            get { return _BizMonth; }
            set
            {
                if (_BizMonth != value)
                {
                    _BizMonth = value;
                    PropertyHasChanged("BizMonth");
                }
            }
        }

        [PropertyBind("月份", 80, true, 3)]
        public string DisplayMonth
        {
            // Year and month are joined without padding, so month 3 shows as "3月".
            get { return BizYear + "年" + BizMonth + "月"; }
        }

        private double _JiafangProjectValue = 0;
        [PropertyBind("合同内产值", 100, true, 4)]
        public double JiafangProjectValue
        {
            get { return _JiafangProjectValue; }
            set
            {
                if (_JiafangProjectValue != value)
                {
                    _JiafangProjectValue = value;
                    PropertyHasChanged("JiafangProjectValue");
                }
            }
        }

        private double _JiafangChangeValue = 0;
        [PropertyBind("变更产值", 100, true, 5)]
        public double JiafangChangeValue
        {
            get { return _JiafangChangeValue; }
            set
            {
                if (_JiafangChangeValue != value)
                {
                    _JiafangChangeValue = value;
                    PropertyHasChanged("JiafangChangeValue");
                }
            }
        }

        private double _JiafangCompensationValue = 0;
        [PropertyBind("索赔产值", 100, true, 6)]
        public double JiafangCompensationValue
        {
            get { return _JiafangCompensationValue; }
            set
            {
                if (_JiafangCompensationValue != value)
                {
                    _JiafangCompensationValue = value;
                    PropertyHasChanged("JiafangCompensationValue");
                }
            }
        }

        /// <summary>
        /// PreMoney and the four fields after it are the deductions that SubMoney adds up.
        /// </summary>
        private double _PreMoney = 0;
        public double PreMoney
        {
            get { return _PreMoney; }
            set
            {
                if (_PreMoney != value)
                {
                    _PreMoney = value;
                    PropertyHasChanged("PreMoney");
                }
            }
        }

        private double _QualityMoney = 0;
        public double QualityMoney
        {
            get { return _QualityMoney; }
            set
            {
                if (_QualityMoney != value)
                {
                    _QualityMoney = value;
                    PropertyHasChanged("QualityMoney");
                }
            }
        }

        private double _MatMoney = 0;
        public double MatMoney
        {
            get { return _MatMoney; }
            set
            {
                if (_MatMoney != value)
                {
                    _MatMoney = value;
                    PropertyHasChanged("MatMoney");
                }
            }
        }

        private double _TaxMoney = 0;
        public double TaxMoney
        {
            get { return _TaxMoney; }
            set
            {
                if (_TaxMoney != value)
                {
                    _TaxMoney = value;
                    PropertyHasChanged("TaxMoney");
                }
            }
        }

        private double _OtherMoney = 0;
        public double OtherMoney
        {
            get { return _OtherMoney; }
            set
            {
                if (_OtherMoney != value)
                {
                    _OtherMoney = value;
                    PropertyHasChanged("OtherMoney");
                }
            }
        }

        /// <summary>
        /// 扣款小计 = 预付款+质保金+材料款+税金+其他扣款(只读)
        /// </summary>
        [PropertyBind("扣款合计", 100, true, 7)]
        public double SubMoney
        {
            // Computed on every read and never stored itself. For example, PreMoney 100,
            // QualityMoney 50, MatMoney 0, TaxMoney 30 and OtherMoney 20 give 200.
            get { return PreMoney + QualityMoney + MatMoney + TaxMoney + OtherMoney; }
        }

        /// <summary>
        /// 本期应付 = 工程款+变更+索赔 - 扣款小计(只读)
        /// </summary>
        [PropertyBind("本期应付", 100, true, 8)]
        public double JiaFangShouldPayValue
        {
            // Continuing the example, values of 1000 + 200 + 0 minus 200 give 1000. The result
            // goes negative when deductions exceed the three values.
            get { return JiafangProjectValue + JiafangChangeValue + JiafangCompensationValue - SubMoney; }
        }

        /// <summary>
        /// This text is saved with the balance row but does not enter any amount.
        /// </summary>
        private string _ScheduleDescription = "";
        public string ScheduleDescription
        {
            get { return _ScheduleDescription; }
            set
            {
                if (_ScheduleDescription != value)
                {
                    _ScheduleDescription = value;
                    PropertyHasChanged("ScheduleDescription");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 150, true, 9)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// 提交时写结算确认表：先删后插，金额与期间取自本对象
        /// </summary>
        protected void SaveMonthBalance(string tableName, string unitNameColumn)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Any row with this Id is removed before the insert, so each object owns at most one
            // row per table and committing again replaces it.
            DeleteMonthBalance(tableName, Id);
            // unitNameColumn names the column that receives UnitName in the target table. Every
            // other column name is fixed, so that table must have all of them.
            SqlCommand cmd = new SqlCommand("INSERT INTO " + tableName
                + " (ID,PRJID,PRJName,BizYear,BizMonth,ContractID,ContractCode,ContractName,UnitId,UnitCode," + unitNameColumn
                + ",JiafangProjectValue,JiafangChangeValue,JiafangCompensationValue,PreMoney,QualityMoney,MatMoney,TaxMoney,OtherMoney,JiaFangShouldPayValue,ScheduleDescription,Memo,BizDate,ReportPerson)"
                + " VALUES (@ID,@PRJID,@PRJName,@BizYear,@BizMonth,@ContractID,@ContractCode,@ContractName,@UnitId,@UnitCode,@UnitName"
                + ",@JiafangProjectValue,@JiafangChangeValue,@JiafangCompensationValue,@PreMoney,@QualityMoney,@MatMoney,@TaxMoney,@OtherMoney,@JiaFangShouldPayValue,@ScheduleDescription,@Memo,@BizDate,@ReportPerson)");
            // The row's ID is this object's Id, which is also the key DeleteMonthBalance deletes
            // by.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = BizMonth;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@JiafangProjectValue", SqlDbType.Decimal).Value = JiafangProjectValue;
            cmd.Parameters.Add("@JiafangChangeValue", SqlDbType.Decimal).Value = JiafangChangeValue;
            cmd.Parameters.Add("@JiafangCompensationValue", SqlDbType.Decimal).Value = JiafangCompensationValue;
            cmd.Parameters.Add("@PreMoney", SqlDbType.Decimal).Value = PreMoney;
            cmd.Parameters.Add("@QualityMoney", SqlDbType.Decimal).Value = QualityMoney;
            cmd.Parameters.Add("@MatMoney", SqlDbType.Decimal).Value = MatMoney;
            cmd.Parameters.Add("@TaxMoney", SqlDbType.Decimal).Value = TaxMoney;
            cmd.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
            // The payable amount is stored as computed at save time, whereas SubMoney is not
            // stored but can be rebuilt from the five deduction columns.
            cmd.Parameters.Add("@JiaFangShouldPayValue", SqlDbType.Decimal).Value = JiaFangShouldPayValue;
            cmd.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // Only the date part of BizDate is kept, written as a yyyy-MM-dd string.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.Date.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Being static, this can delete a row by Id without a loaded object. Every row in the
        /// table with that Id is removed.
        /// </summary>
        protected static void DeleteMonthBalance(string tableName, string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM " + tableName + " WHERE Id=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
