/*
 * Keeps one monthly amortization record with its year, its month and its item list. Saving writes
 * nothing unless the action is a commit. A commit deletes the record and its stored list rows,
 * writes the current list as children, then marks the object old, clean and committed.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 自制材料摊销：一个项目一个月的摊销清单；提交时先删除该单据的清单行，再写入当前 SubList
    /// </summary>
    [Serializable]
    public class ZZCLTXListInstanceBiz : BaseInstanceBiz<ZZCLTXListInstanceBiz>, IMonth
    {
        /// <summary>
        /// Year and month default to the current clock values when the object is created.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;
        private ZZCLTXList _SubList = new ZZCLTXList();

        public string DisplayMonth
        {
            // The month is padded to two digits, so month 3 shows as 03 between the year and 月.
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
                }
            }
        }

        public ZZCLTXList SubList
        {
            get { return _SubList; }
            set { _SubList = value; }
        }

        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;

            // Deleting first makes the saved rows replace what was stored before, rather than add
            // to it.
            DataPortal_Delete(Id);
            DataPortal.UpdateChild(SubList, this);
            DoMarkAsOld();
            DoMarkClean();
            MarkCommited(true);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first; then the list rows whose InstanceId matches the same id
            // are removed.
            base.DataPortal_Delete(id);

            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand objCommand = new System.Data.SqlClient.SqlCommand("DELETE FROM CB_CostFactZZCLTXList WHERE InstanceId=@Id");
            objCommand.Parameters.Add("@Id", System.Data.SqlDbType.VarChar).Value = id;
            database.ExecuteNonQuery(objCommand);
        }
    }
}
