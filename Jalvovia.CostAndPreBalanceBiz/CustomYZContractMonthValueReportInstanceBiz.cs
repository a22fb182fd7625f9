// Base of YZContractMonthValueReportInstanceBiz and YZContractMonthValueReportInstanceBizEx: the
// company's month value report of an owner contract. Its settled lists (the sub list, L) are saved with every save;
// on commit the report is written to JS_CorpMonthValueReportConfirm; its fields are those of the owner month balance.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Month value report of a contract that owns a settlement list of type L, loaded on demand.
    /// The list counts toward IsDirty and is saved before the report's confirm row.
    /// </summary>
    [Serializable()]
    public class CustomYZContractMonthValueReportInstanceBiz<T, L> : CustomYZContractMonthBalanceInstanceBiz<T>, ILoadSubList
        where T : CustomYZContractMonthValueReportInstanceBiz<T, L>
        where L : class, ITrackStatus
    {
        /// <summary>
        /// Stays null until FetchSubList returns a list; IsDirty and SaveToDb skip a null list.
        /// </summary>
        protected L _SubList;

        /// <summary>
        /// 读结算明细，派生类重写；所需的项目或合同未定时为空
        /// </summary>
        protected virtual L FetchSubList()
        {
            // The base returns null, so without an override LoadSubList never marks anything
            // loaded.
            return null;
        }

        /// <summary>
        /// NonSerialized, so it resets to false after the object crosses the data portal while
        /// _SubList is carried over; a later LoadSubList then fetches again and replaces it.
        /// </summary>
        [NonSerialized()]
        bool _SubListLoaded = false;

        /// <summary>
        /// 结算明细只加载一次
        /// </summary>
        public void LoadSubList()
        {
            if (!this.SubListLoaded)
            {
                _SubList = FetchSubList();
                // A null result leaves the flag false, so the next call tries again, e.g. after
                // the project or contract is set.
                this._SubListLoaded = _SubList != null;
            }
        }

        public bool SubListLoaded
        {
            get { return _SubListLoaded; }
            // Setting this to false makes the next LoadSubList fetch again.
            set { _SubListLoaded = value; }
        }

        public override bool IsDirty
        {
            // Edits made only in the settlement list still make the report dirty, so they trigger
            // a save.
            get { return base.IsDirty || (_SubList != null && _SubList.IsDirty); }
        }

        protected override void SaveToDb()
        {
            // The list is saved on every save, commit or not, and replaced by the object
            // DataPortal.Update returns.
            if (_SubList != null)
                _SubList = DataPortal.Update<L>(_SubList);
            // Only a commit touches the confirm table. The row for this Id is deleted first so a
            // repeated commit replaces it, and a deleted report stops after that delete.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_CorpMonthValueReportConfirm WHERE Id=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            if (IsDeleted) return;
            cmd = new SqlCommand("INSERT INTO JS_CorpMonthValueReportConfirm (ID,PRJID,PRJName,BizYear,BizMonth,ContractID,ContractCode,ContractName,UnitId,UnitCode,UnitName,"
                + "ProjectValue,ChangeValue,CompensationValue,JiaZhiFenBaoValue,ThisMonthValue,ScheduleDescription,Memo,BizDate,ReportPerson) VALUES "
                + "(@ID,@PRJID,@PRJName,@BizYear,@BizMonth,@ContractID,@ContractCode,@ContractName,@UnitId,@UnitCode,@UnitName,"
                + "@ProjectValue,@ChangeValue,@CompensationValue,@JiaZhiFenBaoValue,@ThisMonthValue,@ScheduleDescription,@Memo,@BizDate,@ReportPerson)");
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
            cmd.Parameters.Add("@ProjectValue", SqlDbType.Decimal).Value = ProjectValue;
            cmd.Parameters.Add("@ChangeValue", SqlDbType.Decimal).Value = ChangeValue;
            cmd.Parameters.Add("@CompensationValue", SqlDbType.Decimal).Value = CompensationValue;
            cmd.Parameters.Add("@JiaZhiFenBaoValue", SqlDbType.Decimal).Value = JiaZhiFenBaoValue;
            cmd.Parameters.Add("@ThisMonthValue", SqlDbType.Decimal).Value = ThisMonthValue;
            cmd.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // BizDate is sent as a yyyy-MM-dd string, so its time part is dropped.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.Date.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 删除月报及其结算明细
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            // After the base delete, this removes the confirm row keyed by Id and every settlement
            // row of the four detail tables keyed by InstanceId, all with the same id.
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            foreach (string table in new string[] { "JS_CorpMonthValueReportConfirm", "CB_PaperProjectTotalFeeFinishedList", "CB_PaperProjectAmountFinishedList", "CB_PaperProjectCSItemFinishedList", "CB_PaperOtherItemFinishedList" })
            {
                // JS_ tables are matched on Id and the others on InstanceId. The table names come
                // from the fixed array; only the id is a parameter.
                SqlCommand cmd = new SqlCommand("DELETE FROM " + table + (table.StartsWith("JS_") ? " WHERE Id=@ID" : " WHERE InstanceId=@ID"));
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
                db.ExecuteNonQuery(cmd);
            }
        }
    }
}
