// ProjectStatInfo, the row type whose PropertyBind columns ProjectAmountStatCtrl and ValueProjectAmountStatCtrl of
// Jalvovia.ProjectAmountStatForm show (Memo in a memo editor, read-only columns not highlighted).
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 工程量统计行
    /// </summary>
    [Serializable]
    public class ProjectStatInfo : BaseInfoBiz<ProjectStatInfo>
    {
        private string _Name = "";
        [PropertyBind("项目名称", 200, true, 0)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Each setter records a change only when the value differs, so writing the same
                // value back, for example from binding, leaves the row clean.
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private string _Units = "";
        [PropertyBind("单位", 60, true, 1)]
        public string Units
        {
            get { return _Units; }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    PropertyHasChanged("Units");
                }
            }
        }

        /// <summary>
        /// Amount and Price are decimals, so their product keeps exact decimal digits before Money
        /// rounds it.
        /// </summary>
        private decimal _Amount;
        [PropertyBind("工程量", 90, true, 2)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    PropertyHasChanged("Amount");
                }
            }
        }

        private decimal _Price;
        [PropertyBind("单价", 90, true, 3)]
        public decimal Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    PropertyHasChanged("Price");
                }
            }
        }

        /// <summary>
        /// 产值 = 工程量 × 单价
        /// </summary>
        [PropertyBind("产值", 100, true, 4)]
        [PropertyReadOnly]
        public decimal Money
        {
            // Money is computed on each read, not stored in a field. It is rounded to two places
            // with Math.Round's default banker's rounding: Amount 2.5 × Price 0.05 = 0.125 gives
            // 0.12, while 0.135 gives 0.14.
            get { return Math.Round(_Amount * _Price, 2); }
        }

        private string _Memo = "";
        [PropertyBind("备注", 200, true, 5)]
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
        /// 写一行统计表(TJ_ProjectAmountStat)，期间和项目取自所属的统计单
        /// </summary>
        public void Insert(Database db, string instanceId, string statKind, IPrj prj, StatPeriod period)
        {
            // There are fifteen columns, each filled from a parameter below. The statement runs at
            // once, one round trip per row.
            DbCommand cmd = db.GetSqlStringCommand("INSERT INTO TJ_ProjectAmountStat (Id,InstanceId,StatKind,PrjId,PrjName,PeriodStyle,BizYear,Season,BizMonth,Name,Units,Amount,Price,Money,Memo) VALUES (@Id,@InstanceId,@StatKind,@PrjId,@PrjName,@PeriodStyle,@BizYear,@Season,@BizMonth,@Name,@Units,@Amount,@Price,@Money,@Memo)");
            // The row's own Id is reused on every commit. The bill deletes its old rows first, so
            // the same Id is not inserted twice.
            db.AddInParameter(cmd, "@Id", DbType.String, Id);
            db.AddInParameter(cmd, "@InstanceId", DbType.String, instanceId);
            db.AddInParameter(cmd, "@StatKind", DbType.String, statKind);
            db.AddInParameter(cmd, "@PrjId", DbType.String, prj.PrjId);
            db.AddInParameter(cmd, "@PrjName", DbType.String, prj.PrjName);
            // The enum is stored as its integer. The pivot queries read 0 as a whole year, 2 as a
            // season and any other value as a month.
            db.AddInParameter(cmd, "@PeriodStyle", DbType.Int32, (int)period.PeriodStyle);
            // All three period fields are written whatever the style, so a month row still carries
            // a Season and a year row a BizMonth. Readers pick the field by PeriodStyle.
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, period.BeginYear);
            db.AddInParameter(cmd, "@Season", DbType.Int32, period.Season);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, period.BeginMonth);
            db.AddInParameter(cmd, "@Name", DbType.String, Name);
            db.AddInParameter(cmd, "@Units", DbType.String, Units);
            db.AddInParameter(cmd, "@Amount", DbType.Decimal, Amount);
            db.AddInParameter(cmd, "@Price", DbType.Decimal, Price);
            // Money is written already rounded, so the stored value matches what the grid shows.
            db.AddInParameter(cmd, "@Money", DbType.Decimal, Money);
            db.AddInParameter(cmd, "@Memo", DbType.String, Memo);
            db.ExecuteNonQuery(cmd);
        }
    }
}
