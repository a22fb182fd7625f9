// Used by Jalvovia.CostAndPreBalanceForm's RealCostInputForm, RealCostInputForm_2j1 and RealCostInputCtrl_2j1:
// the monthly actual-cost entry of a project: header in CB_CostFactFeeInput, one amount per cost subject in
// CB_CostFactFeeInput_Sub (RealCostSubjectInputList, keyed by the header id).
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class RealCostInputBiz : BaseInstanceBiz<RealCostInputBiz>
    {
        /// <summary>
        /// BizYear and BizMonth start at the current year and month when the object is built. Their
        /// setters raise a change only when the value really differs.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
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

        private int _BizMonth = DateTime.Now.Month;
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

        /// <summary>
        /// The list is built on first access. A new bill gets RealCostSubjectInputList.Create for
        /// its Id, and a saved bill loads its entered amounts with Get.
        /// </summary>
        private RealCostSubjectInputList _CostInputList;
        /// <summary>
        /// 各成本科目的实际金额：新单据取科目清单，已有单据取已录入的金额
        /// </summary>
        public RealCostSubjectInputList CostInputList
        {
            get
            {
                if (_CostInputList == null)
                {
                    if (IsNew)
                        _CostInputList = RealCostSubjectInputList.Create(Id);
                    else
                        _CostInputList = RealCostSubjectInputList.Get(Id);
                }
                return _CostInputList;
            }
        }

        /// <summary>
        /// The subject list also makes the bill dirty, but only once it has been created. A bill
        /// whose CostInputList was never read is judged by its header alone.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || (_CostInputList != null && _CostInputList.IsDirty); }
        }

        /// <summary>
        /// Only the project name is checked. A missing name throws with the message instead of
        /// returning false, so the caller sees the reason.
        /// </summary>
        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(this.PrjName))
                throw new Exception("工程名称 为必填项。");
            return true;
        }

        /// <summary>
        /// Nothing is written unless IsCommitAction is set. The header is written as a delete
        /// followed by an insert, so one path serves both new and existing bills. LinkID is given
        /// the same value as ID, and BizDate is stored as yyyy-MM-dd text.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!this.IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInput WHERE Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(cmd);
            cmd = new SqlCommand("INSERT INTO CB_CostFactFeeInput (ID, LinkID, PRJID, PRJName, Memo, BizDATE, BizYear, BizMonth, ReportPerson) VALUES (@ID, @ID, @PRJID, @PRJName, @Memo, @BizDate, @BizYear, @BizMonth, @ReportPerson)");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;
            db.ExecuteNonQuery(cmd);
            // Subject rows still without an Id get a new GUID and are marked new, so UpdateChild
            // inserts them. The bill passes itself as the parameter, and RealCostSubjectInput
            // takes PRJID from it as IPrj.
            if (_CostInputList != null)
            {
                foreach (RealCostSubjectInput item in _CostInputList)
                    if (string.IsNullOrEmpty(item.Id))
                    {
                        item.Id = Guid.NewGuid().ToString();
                        item.DoMarkAsNew();
                    }
                DataPortal.UpdateChild(_CostInputList, this);
            }
        }

        /// <summary>
        /// After the base delete, one batch removes the header row and every sub row whose MId is
        /// the bill id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInput WHERE Id=@Id; DELETE FROM CB_CostFactFeeInput_Sub WHERE MId=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
