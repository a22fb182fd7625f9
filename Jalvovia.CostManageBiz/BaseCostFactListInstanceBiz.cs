/*
 * Base for monthly cost-list documents, each covering one project for one month. On commit,
 * SaveToDb removes every row in TableName that carries this instance's Id and then writes one row
 * per SubList item through InsertRow. Each derived class supplies TableName and an InsertRow that
 * builds its command with NewRowCommand. NewRowCommand fills the shared columns from the
 * instance's project, month and reporter. DataPortal_Delete removes the same rows after the base
 * delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本清单类单据基类：一个项目一个月一张清单，提交时先删除该单据在 TableName 表中的行，再逐行写入 SubList
    /// </summary>
    [Serializable]
    public class BaseCostFactListInstanceBiz<T, L, C> : BaseInstanceBiz<T>, IMonth
        where T : BaseCostFactListInstanceBiz<T, L, C>
        where L : BaseSubListBiz<L, C>, new()
        where C : Csla.Core.IEditableBusinessObject
    {
        /// <summary>
        /// Year and month default to the current date when the object is constructed, so a new
        /// document starts on the month it is created unless they are set.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        /// <summary>
        /// Created here so SubList is not null on a new instance; the setter swaps in a list
        /// without raising a property change.
        /// </summary>
        private L _SubList = new L();

        /// <summary>
        /// 清单行所在的表
        /// </summary>
        protected virtual string TableName
        {
            // Derived classes override this. NewRowCommand and DeleteRows paste it straight into
            // their SQL text, so it must be a plain table name.
            get { return ""; }
        }

        public string DisplayMonth
        {
            // The month is padded to two digits, so BizMonth 3 shows as 03 between the year and
            // month markers.
            get { return this.BizYear + "年" + string.Format("{0:D2}", this.BizMonth) + "月"; }
        }

        public int BizYear
        {
            get { return _BizYear; }
            // A change is raised only when the value differs, so setting the same year again
            // leaves the object as it was.
            set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } }
        }

        public L SubList
        {
            get { return _SubList; }
            set { _SubList = value; }
        }

        protected override string GetDefaultInstanceName()
        {
            // Used as the default instance name: the display month followed by FunName.
            return this.DisplayMonth + this.FunName;
        }

        /// <summary>
        /// 写入一行清单，派生类给出各列
        /// </summary>
        protected virtual void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, C item)
        {
        }

        /// <summary>
        /// 建一条带公共列(ID, InstanceId, PRJID, PRJName, BizYear, BizMonth, ReportPerson)参数的命令
        /// </summary>
        protected SqlCommand NewRowCommand(string columns, string values, string id)
        {
            // The columns and values arguments are appended after the seven shared columns, so
            // they must have the same number of entries in the same order. The caller must add a
            // parameter for every placeholder it passes in values.
            SqlCommand cmd = new SqlCommand("INSERT INTO " + TableName + " (ID, InstanceId, PRJID, PRJName, BizYear, BizMonth, ReportPerson, " + columns + ") VALUES (@ID, @InstanceId, @PRJID, @PRJName, @BizYear, @BizMonth, @ReportPerson, " + values + ")");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = this.BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = this.BizMonth;
            cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = this.ReportPerson;
            return cmd;
        }

        protected override void SaveToDb()
        {
            // Saves that are not commits return here and write no list rows.
            if (!IsCommitAction) return;
            // Old rows are removed first so that committing the same instance again replaces its
            // rows instead of adding duplicates.
            DeleteRows(Id);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db =
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // Each item is written by the derived InsertRow. An empty SubList leaves no rows,
            // because the delete above has already run.
            foreach (C item in SubList)
                InsertRow(db, item);
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first, and then the list rows keyed by the same id are removed.
            base.DataPortal_Delete(id);
            DeleteRows(id);
        }

        private void DeleteRows(string id)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db =
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM " + TableName + " WHERE InstanceId=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
