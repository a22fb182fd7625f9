/*
 * Models one amortization line as an editable CSLA child. Stored fields raise change notification
 * only when a value actually changes, while TotalSubValue and NowValue are recomputed from them on
 * every read. Child_Insert saves the line and takes the owning LJFYTXListInstanceBiz as its first
 * argument. It writes that instance's project, period and reporter into the row next to the line's
 * own values and both computed totals. Child_Update inserts in the same way, and Child_DeleteSelf
 * issues no SQL.
 */
using System;
using System.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 临建费用摊销的一项：原值、已摊销、本月摊销，随所属单据(参数 0)写入 CB_CostFactLJFYTXList
    /// </summary>
    [Serializable]
    public class LJFYTXItem : BaseInfoBiz<LJFYTXItem>
    {
        /// <summary>
        /// Starts at 1 rather than 0, so a new line shows sequence number 1 until it is set.
        /// </summary>
        private int _NO = 1;
        private string _Name = "";
        private decimal _OriginalValue = 0;
        private decimal _HasSubValue = 0;
        private int _UseMonths = 0;
        private decimal _ThisMonthSubValue = 0;
        private string _Memo = "";

        public LJFYTXItem()
        {
            // Child objects are saved only through their parent, never on their own.
            MarkAsChild();
        }

        protected virtual void Child_Insert(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("INSERT INTO CB_CostFactLJFYTXList "
                + "(ID,InstanceId,PRJID,PRJName,BizYear,BizMonth,NO,Name,OriginalValue,HasSubValue,ThisMonthSubValue,TotalSubValue,NowValue,UseMonths,Memo,ReportPerson,ReportDate) "
                + "VALUES(@ID,@InstanceId,@PRJID,@PRJName,@BizYear,@BizMonth,@NO,@Name,@OriginalValue,@HasSubValue,@ThisMonthSubValue,@TotalSubValue,@NowValue,@UseMonths,@Memo,@ReportPerson,@ReportDate)");
            // The first argument must be the owning list instance. Any other type gives null here,
            // and the instance.Id read below then throws a NullReferenceException.
            LJFYTXListInstanceBiz instance = parameters[0] as LJFYTXListInstanceBiz;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = instance.Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = instance.PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = instance.PrjName;
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = instance.BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = instance.BizMonth;
            cmd.Parameters.Add("@NO", SqlDbType.Int).Value = this.NO;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = this.OriginalValue;
            cmd.Parameters.Add("@HasSubValue", SqlDbType.Decimal).Value = this.HasSubValue;
            cmd.Parameters.Add("@ThisMonthSubValue", SqlDbType.Decimal).Value = this.ThisMonthSubValue;
            // Both totals are stored as they read at save time. For example, OriginalValue 10000,
            // HasSubValue 3000 and ThisMonthSubValue 500 store TotalSubValue 3500 and NowValue
            // 6500.
            cmd.Parameters.Add("@TotalSubValue", SqlDbType.Decimal).Value = this.TotalSubValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = this.NowValue;
            cmd.Parameters.Add("@UseMonths", SqlDbType.Int).Value = this.UseMonths;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = instance.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.Date).Value = instance.ReportDate.DBValue;
            db.ExecuteNonQuery(cmd);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            // Update takes the insert path and writes a complete row with the same Id and the
            // instance's current header values.
            this.Child_Insert(parameters);
        }

        /// <summary>
        /// Deleting a single line runs no SQL here.
        /// </summary>
        protected void Child_DeleteSelf()
        {
        }

        [PropertyBind("序号", 50, true, 0)]
        public int NO
        {
            get { return _NO; }
            set
            {
                // Notifies only when the value differs, so assigning the current value leaves the
                // item clean.
                if (_NO != value)
                {
                    _NO = value;
                    PropertyHasChanged("NO");
                }
            }
        }

        [PropertyBind("名称", 120, true, 1)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        [PropertyBind("原值", 120, true, 2)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                if (_OriginalValue != value)
                {
                    _OriginalValue = value;
                    PropertyHasChanged("OriginalValue");
                }
            }
        }

        [PropertyBind("已摊销金额", 120, true, 3)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal HasSubValue
        {
            get { return _HasSubValue; }
            set
            {
                if (_HasSubValue != value)
                {
                    _HasSubValue = value;
                    PropertyHasChanged("HasSubValue");
                }
            }
        }

        [PropertyBind("尚未摊销金额", 120, true, 4)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal NowValue
        {
            // Computed on every read and never stored in a field: OriginalValue minus
            // TotalSubValue. For example, 10000 - (3000 + 500) = 6500.
            get { return this.OriginalValue - this.TotalSubValue; }
        }

        [PropertyBind("尚需使用期限（月）", 120, true, 5)]
        public int UseMonths
        {
            get { return _UseMonths; }
            set
            {
                if (_UseMonths != value)
                {
                    // Stored and saved as entered. Nothing here derives it from the amounts or
                    // checks it against them.
                    _UseMonths = value;
                    PropertyHasChanged("UseMonths");
                }
            }
        }

        [PropertyBind("本月摊销金额", 120, true, 6)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal ThisMonthSubValue
        {
            get { return _ThisMonthSubValue; }
            set
            {
                if (_ThisMonthSubValue != value)
                {
                    _ThisMonthSubValue = value;
                    PropertyHasChanged("ThisMonthSubValue");
                }
            }
        }

        [Summary(SummaryType.Sum, "{0}")]
        public decimal TotalSubValue
        {
            // The amount amortized so far including this month: HasSubValue + ThisMonthSubValue,
            // for example 3000 + 500 = 3500. It has a Summary sum attribute but no PropertyBind
            // attribute.
            get { return this.HasSubValue + this.ThisMonthSubValue; }
        }

        [PropertyBind("备注", 160, true, 15)]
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
    }
}
