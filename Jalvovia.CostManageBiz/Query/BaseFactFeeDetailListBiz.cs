/*
 * Generic base for monthly material-detail lists in CB_CostFactFeeInputMatDetail. Rows are keyed
 * by project, by the Kind a derived class supplies, by the start year and month of Period and,
 * when it is set, by SubjectCode. Load clears the list and reads matching rows as stored,
 * unchanged items. DataPortal_Update deletes every row for the same key and then inserts each
 * current item, so afterwards the table holds the list's rows for that key. PrjId, Period and
 * SubjectCode must be set before Load or save, because any change between the two calls replaces a
 * different set of rows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 材料费(钢筋费)明细录入基类：一个项目一个月(期间的起始年月)一张清单，存 CB_CostFactFeeInputMatDetail(Kind 区分)；
    /// SubjectCode 不为空时只取、只存该科目的明细
    /// </summary>
    [Serializable]
    public class BaseFactFeeDetailListBiz<L> : BaseInfoListBiz<L, FactFeeDetailItem>, Jalvovia.Core.Interface.IStatPeriod
        where L : BaseFactFeeDetailListBiz<L>
    {
        /// <summary>
        /// A month-style period. Only BeginYear and BeginMonth are used as the key, so a period
        /// spanning several months maps to its first month.
        /// </summary>
        private StatPeriod _Period = new StatPeriod(PeriodStyle.spMonth);
        private string _ReportPerson = "";
        private string _SubjectCode = "";
        private string _SubjectName = "";

        public StatPeriod Period
        {
            get { return _Period; }
            set { _Period = value; }
        }

        /// <summary>
        /// Returns the same object as Period, for the IStatPeriod interface.
        /// </summary>
        public StatPeriod GetStatPeriod()
        {
            return _Period;
        }

        public string ReportPerson
        {
            get { return _ReportPerson; }
            set { _ReportPerson = value; }
        }

        public string SubjectCode
        {
            get { return _SubjectCode; }
            set { _SubjectCode = value; }
        }

        public string SubjectName
        {
            get { return _SubjectName; }
            set { _SubjectName = value; }
        }

        /// <summary>
        /// CL 材料费，GJ 钢筋费
        /// </summary>
        protected virtual string Kind
        {
            // Derived classes override this. The value goes into the load filter, the delete
            // filter and every inserted row.
            get { return ""; }
        }

        /// <summary>
        /// 按项目、月份(与科目)读入已录入的明细
        /// </summary>
        public void Load()
        {
            // The list is cleared first, so calling Load again replaces the rows instead of
            // appending duplicates.
            Clear();
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // When @SubjectCode is '', the OR makes the subject test true for every row, so all
            // subjects of the month come back. Otherwise only rows with that SubjectCode match.
            DbCommand cmd = db.GetSqlStringCommand(@"SELECT ID, Code, Name, Spec, Unit, MatAmount, MatPrice, Memo FROM CB_CostFactFeeInputMatDetail
                WHERE PRJID=@PrjId AND Kind=@Kind AND BizYear=@BizYear AND BizMonth=@BizMonth AND (@SubjectCode='' OR SubjectCode=@SubjectCode) ORDER BY Code");
            db.AddInParameter(cmd, "@PrjId", DbType.String, PrjId);
            db.AddInParameter(cmd, "@Kind", DbType.String, Kind);
            db.AddInParameter(cmd, "@BizYear", DbType.Int32, Period.BeginYear);
            db.AddInParameter(cmd, "@BizMonth", DbType.Int32, Period.BeginMonth);
            db.AddInParameter(cmd, "@SubjectCode", DbType.String, SubjectCode);
            // List-changed events are suspended during the bulk add and switched back on after the
            // reader closes.
            RaiseListChangedEvents = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    FactFeeDetailItem item = new FactFeeDetailItem();
                    item.Id = sdr.GetString("ID");
                    item.Code = sdr.GetString("Code");
                    item.Name = sdr.GetString("Name");
                    item.Spec = sdr.GetString("Spec");
                    item.Unit = sdr.GetString("Unit");
                    item.MatAmount = sdr.GetDecimal("MatAmount");
                    item.MatPrice = sdr.GetDecimal("MatPrice");
                    item.Memo = sdr.GetString("Memo");
                    // Marked old and clean so loaded rows count as stored and unchanged even
                    // though their setters ran.
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// 保存：删除该项目该月(该科目)原有明细，再写入当前各行
        /// </summary>
        protected virtual void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Uses the same key and subject filter as Load. Rows removed from the list vanish
            // because they are deleted here and never re-inserted.
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_CostFactFeeInputMatDetail WHERE PRJID=@PrjId AND Kind=@Kind AND BizYear=@BizYear AND BizMonth=@BizMonth AND (@SubjectCode='' OR SubjectCode=@SubjectCode)");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@Kind", SqlDbType.VarChar).Value = Kind;
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = Period.BeginYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = Period.BeginMonth;
            cmd.Parameters.Add("@SubjectCode", SqlDbType.VarChar).Value = SubjectCode;
            db.ExecuteNonQuery(cmd);
            foreach (FactFeeDetailItem item in this)
            {
                cmd = new SqlCommand("INSERT INTO CB_CostFactFeeInputMatDetail (ID, PRJID, PRJName, Kind, BizYear, BizMonth, SubjectCode, SubjectName, Code, Name, Spec, Unit, MatAmount, MatPrice, MatTotal, Memo, ReportPerson) VALUES (@ID, @PrjId, @PrjName, @Kind, @BizYear, @BizMonth, @SubjectCode, @SubjectName, @Code, @Name, @Spec, @Unit, @MatAmount, @MatPrice, @MatTotal, @Memo, @ReportPerson)");
                // A loaded item keeps its stored Id across the rewrite, and an item without one
                // gets a new Guid. That generated Id goes only to the database and is not assigned
                // back to the item.
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = string.IsNullOrEmpty(item.Id) ? Guid.NewGuid().ToString() : item.Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                // Header values such as project, kind, period, subject and reporter come from the
                // list and are repeated in each row.
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@Kind", SqlDbType.VarChar).Value = Kind;
                cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = Period.BeginYear;
                cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = Period.BeginMonth;
                cmd.Parameters.Add("@SubjectCode", SqlDbType.VarChar).Value = SubjectCode;
                cmd.Parameters.Add("@SubjectName", SqlDbType.VarChar).Value = SubjectName;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = item.Code;
                cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = item.Name;
                cmd.Parameters.Add("@Spec", SqlDbType.VarChar).Value = item.Spec;
                cmd.Parameters.Add("@Unit", SqlDbType.VarChar).Value = item.Unit;
                cmd.Parameters.Add("@MatAmount", SqlDbType.Decimal).Value = item.MatAmount;
                cmd.Parameters.Add("@MatPrice", SqlDbType.Decimal).Value = item.MatPrice;
                // MatTotal is read from the item as it computes it, not recalculated from amount
                // and price here.
                cmd.Parameters.Add("@MatTotal", SqlDbType.Decimal).Value = item.MatTotal;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                db.ExecuteNonQuery(cmd);
                // After each insert the item gets the same old-and-clean state that Load gives.
                item.DoMarkAsOld();
                item.DoMarkClean();
            }
        }
    }
}
