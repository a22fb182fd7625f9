/*
 * Stores one actual-cost monthly entry as a header plus subject rows, and is the shared base that
 * RealCostInputExBiz and RealCostInputExBiz_SM derive from with no code of their own. SubList
 * holds the subject amounts, and SaveToDb rewrites the header and every sub row. DataPortal_Delete
 * removes both, and DoValidate throws when the project name or contract code is empty.
 * GetAnZhuangObject runs DataPortal_Fetch on a fresh instance to read a matching entry from the
 * _Old tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本月录入单据基类：一个项目一份合同一个月，表头存 CB_CostFactFeeInput，科目金额存 CB_CostFactFeeInput_Sub
    /// </summary>
    [Serializable]
    public class RealCostInputExBaseBiz<T> : BaseInstanceBiz<T>, IMonth, IContract, IUnitActivity
        where T : RealCostInputExBaseBiz<T>
    {
        /// <summary>
        /// Year and month default to the current clock month when the object is built, so a new
        /// entry targets this month until they are set.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        private string _ContractId = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        private string _UnitActivityId = "";
        private string _UnitActivityCode = "";
        private string _UnitActivityName = "";
        private string _UnitActivityWbs = "";
        private string _YZName = "";
        private string _AZId = "";
        /// <summary>
        /// SubList starts empty. The setter replaces the whole list (for example with one from
        /// RealCostSubjectInputListEx_SM.Get), and SaveToDb then writes that list row by row.
        /// </summary>
        private RealCostSubjectInputListEx_SM _SubList = new RealCostSubjectInputListEx_SM();

        protected override string GetDefaultInstanceName()
        {
            // With BizMonth 3, UnitActivityName "U" and ContractCode "C", this yields the
            // DisplayMonth text, then "[U][C]", then FunName appended with no separator.
            return this.DisplayMonth + "[" + this.UnitActivityName + "][" + this.ContractCode + "]" + this.FunName;
        }

        public string DisplayMonth
        {
            // {0:D2} pads the month to two digits: month 3 gives "03" and month 12 stays "12". The
            // year is inserted unpadded.
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }

        public int BizYear
        {
            get { return _BizYear; }
            set
            {
                if (_BizYear != value)
                {
                    _BizYear = value;
                    PropertyHasChanged("BizYear");
                    // DisplayMonth has no field of its own, so the year and month setters raise
                    // its change as well, and only when the value actually differs.
                    PropertyHasChanged("DisplayMonth");
                }
            }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set
            {
                if (_BizMonth != value)
                {
                    _BizMonth = value;
                    PropertyHasChanged("BizMonth");
                    PropertyHasChanged("DisplayMonth");
                }
            }
        }

        public string ContractId
        {
            get { return _ContractId; }
            set { if (_ContractId != value) { _ContractId = value; PropertyHasChanged("ContractId"); } }
        }

        public string ContractCode
        {
            get { return _ContractCode; }
            set { if (_ContractCode != value) { _ContractCode = value; PropertyHasChanged("ContractCode"); } }
        }

        public string ContractName
        {
            get { return _ContractName; }
            set { if (_ContractName != value) { _ContractName = value; PropertyHasChanged("ContractName"); } }
        }

        public string UnitActivityId
        {
            get { return _UnitActivityId; }
            set { _UnitActivityId = value; }
        }

        public string UnitActivityCode
        {
            get { return _UnitActivityCode; }
            set { _UnitActivityCode = value; }
        }

        public string UnitActivityName
        {
            get { return _UnitActivityName; }
            set { if (_UnitActivityName != value) { _UnitActivityName = value; PropertyHasChanged("UnitActivityName"); } }
        }

        public string UnitActivityWbs
        {
            get { return _UnitActivityWbs; }
            set { _UnitActivityWbs = value; }
        }

        /// <summary>
        /// 业主名称
        /// </summary>
        public string YZName
        {
            get { return _YZName; }
            set { if (_YZName != value) { _YZName = value; PropertyHasChanged("YZName"); } }
        }

        /// <summary>
        /// 并入的(安装)单据Id
        /// </summary>
        public string AZId
        {
            get { return _AZId; }
            set { _AZId = value; }
        }

        public RealCostSubjectInputListEx_SM SubList
        {
            get { return _SubList; }
            set { _SubList = value; }
        }

        public override bool DoValidate()
        {
            string strMsg = string.Empty;
            if (string.IsNullOrEmpty(this.PrjName)) strMsg += "工程名称,";
            // Missing names pile up in one message: with both empty, the text is "工程名称,合同编码
            // 为必填项。".
            if (string.IsNullOrEmpty(this.ContractCode)) strMsg += "合同编码 ";
            if (strMsg != string.Empty)
                throw new Exception(strMsg + " 为必填项。");
            return true;
        }

        protected override void SaveToDb()
        {
            // Without IsCommitAction the method returns before touching the database, so no row is
            // written and the state marks stay as they were.
            if (!this.IsCommitAction)
                return;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // Save is delete-then-insert: the header with this Id and all its sub rows are removed
            // first. As a result, a row dropped from SubList disappears and a re-save adds no
            // duplicates.
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInput WHERE Id=@Id; DELETE FROM CB_CostFactFeeInput_Sub WHERE MId=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(cmd);

            cmd = new SqlCommand("INSERT INTO CB_CostFactFeeInput (ID, LinkID, PRJID, PRJName, ContractID, ContractCode, ContractName, UnitActivityID, UnitActivityName, UnitActivityCode, Memo, BizDATE, BizYear, BizMonth, ReportPerson) VALUES (@ID, @ID, @PRJID, @PRJName, @ContractID, @ContractCode, @ContractName, @UnitActivityID, @UnitActivityName, @UnitActivityCode, @Memo, @BizDate, @BizYear, @BizMonth, @ReportPerson)");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
            cmd.Parameters.Add("@UnitActivityID", SqlDbType.VarChar).Value = UnitActivityId;
            cmd.Parameters.Add("@UnitActivityName", SqlDbType.VarChar).Value = UnitActivityName;
            cmd.Parameters.Add("@UnitActivityCode", SqlDbType.VarChar).Value = UnitActivityCode;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            // BizDate is sent as a yyyy-MM-dd string in a VarChar parameter, so any time of day is
            // dropped.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;
            db.ExecuteNonQuery(cmd);
            // Each SubList item becomes one sub row keyed by its own Id, with MID pointing at this
            // header and PRJID copied from it. An empty SubList leaves a header with no sub rows.
            foreach (RealCostSubjectInputEx_SM li in SubList)
            {
                cmd = new SqlCommand("INSERT INTO CB_CostFactFeeInput_Sub (ID, LinkID, MID, PRJID, CostID, CostName, CostCode, Memo, CostMoney, CalMoney) VALUES (@ID, @ID, @MID, @PRJID, @CostID, @CostName, @CostCode, @Memo, @CostMoney, @CalMoney)");
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = li.Id;
                cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@CostID", SqlDbType.VarChar).Value = li.CostId;
                cmd.Parameters.Add("@CostName", SqlDbType.VarChar).Value = li.Name;
                cmd.Parameters.Add("@CostCode", SqlDbType.VarChar).Value = li.Code;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = li.Memo;
                cmd.Parameters.Add("@CostMoney", SqlDbType.Decimal).Value = li.CostMoney;
                cmd.Parameters.Add("@CalMoney", SqlDbType.Decimal).Value = li.CalMoney;
                db.ExecuteNonQuery(cmd);
            }
            // These marks run only after every statement has returned; an exception from any of
            // them skips the marks.
            this.DoMarkAsOld();
            this.DoMarkClean();
            this.MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first, then the header row with this id and its sub rows are
            // removed in one batch.
            base.DataPortal_Delete(id);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInput WHERE Id=@Id; DELETE FROM CB_CostFactFeeInput_Sub WHERE MId=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 取同项目同合同同月份的(安装)单据：Id、备注与各科目金额，没有时返回 null
        /// </summary>
        public T GetAnZhuangObject(T biz)
        {
            // DataPortal.Fetch builds a new T and runs its DataPortal_Fetch with biz as criteria.
            // Only biz's PrjId, ContractId, BizYear and BizMonth are read, and the calling object
            // is left unchanged.
            T result = DataPortal.Fetch<T>(biz);
            // DataPortal_Fetch clears Id first and sets it only from a returned row, so an empty
            // Id means no match and null is returned.
            return string.IsNullOrEmpty(result.Id) ? null : result;
        }

        protected void DataPortal_Fetch(T biz)
        {
            Id = "";
            Microsoft.Practices.EnterpriseLibrary.Data.Database db
               = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // The join is inner, so a header with no sub rows returns nothing and counts as no
            // match. A null CostMoney comes back as 0.
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(@"select a.Id, a.Memo, b.CostId, isnull(b.CostMoney,0) as CostMoney from CB_CostFactFeeInput_Old a, CB_CostFactFeeInput_Sub_Old b
                where a.Id=b.MId and a.PrjId=@PrjId and a.ContractId=@ContractId and a.BizYear=@BizYear and a.BizMonth=@BizMonth");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, biz.BizYear);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, biz.BizMonth);
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (reader.Read())
                {
                    // Every row repeats its header's Id and Memo, so they are reassigned per row;
                    // when several headers match, the last row read wins.
                    Id = reader.GetString("Id");
                    Memo = reader.GetString("Memo");
                    // Each row adds one item holding only CostId and CostMoney; Code, Name and the
                    // other fields stay empty.
                    RealCostSubjectInputEx_SM li = new RealCostSubjectInputEx_SM();
                    li.CostId = reader.GetString("CostId");
                    li.CostMoney = reader.GetDecimal("CostMoney");
                    SubList.Add(li);
                }
            }
        }
    }
}
