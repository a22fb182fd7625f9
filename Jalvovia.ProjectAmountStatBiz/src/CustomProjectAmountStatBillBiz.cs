// The common body of the project amount statistics bills (year, season and month plans, and the completed amounts)
// that the forms and controls of Jalvovia.ProjectAmountStatForm bind: a statistics period (IStatPeriod) and the rows
// (SubList).
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 工程量统计单
    /// </summary>
    [Serializable]
    public class CustomProjectAmountStatBillBiz<T> : BaseInstanceBiz<T>, IStatPeriod
        where T : CustomProjectAmountStatBillBiz<T>
    {
        /// <summary>
        /// New bills start with a month period, and derived constructors change the style.
        /// </summary>
        private StatPeriod _Period = new StatPeriod(PeriodStyle.spMonth);
        /// <summary>
        /// 统计期间
        /// </summary>
        public StatPeriod Period
        {
            get { return _Period; }
            set { _Period = value; }
        }

        public StatPeriod GetStatPeriod()
        {
            return _Period;
        }

        public CustomProjectAmountStatBillBiz()
        {
            HookSubList();
        }

        private ProjectStatInfoList _SubList = new ProjectStatInfoList();
        /// <summary>
        /// 统计明细
        /// </summary>
        public ProjectStatInfoList SubList
        {
            get { return _SubList; }
            set
            {
                // Assigning the same list again does nothing. Otherwise the handler moves from the
                // old list to the new one, so the old list no longer raises SubList changes on
                // this bill.
                if (_SubList != value)
                {
                    _SubList.ListChanged -= SubList_ListChanged;
                    _SubList = value;
                    HookSubList();
                    PropertyHasChanged("SubList");
                }
            }
        }

        /// <summary>
        /// 统计类别(计划/完成)，写入统计表
        /// </summary>
        protected virtual string StatKind
        {
            // Rows are written with 计划 unless a derived bill overrides this, as the
            // completed-amount bill does with 完成.
            get { return "计划"; }
        }

        /// <summary>
        /// 明细增删改时通知界面(保存按钮随之可用)；反序列化(保存后的副本)后重新挂上
        /// </summary>
        private void HookSubList()
        {
            _SubList.ListChanged += SubList_ListChanged;
        }

        [OnDeserialized]
        private void OnDeserializedHookSubList(StreamingContext context)
        {
            HookSubList();
        }

        private void SubList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any row add, delete or edit is reported as a change of the SubList property.
            OnPropertyChanged("SubList");
        }

        public override bool IsDirty
        {
            // Row edits make the bill dirty even when its own fields are unchanged.
            get { return base.IsDirty || _SubList.IsDirty; }
        }

        /// <summary>
        /// 提交时还写统计表：先删本单的行，再逐行插入
        /// </summary>
        protected override void SaveToDb()
        {
            // 明细随实例数据保存，保存后不再算修改
            foreach (ProjectStatInfo item in _SubList)
                item.DoMarkAsOld();
            // Plain saves stop here, and only a commit writes TJ_ProjectAmountStat.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deleting this bill's rows first means a repeat commit replaces them instead of
            // adding a second set. An empty SubList leaves no rows.
            DeleteRows(db, this.Id);
            foreach (ProjectStatInfo item in _SubList)
                item.Insert(db, this.Id, StatKind, this, _Period);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The statistics rows are removed first, then the base class deletes the bill.
            DeleteRows(DatabaseFactory.CreateDatabase("Jalvovia"), id);
            base.DataPortal_Delete(id);
        }

        private static void DeleteRows(Database db, string instanceId)
        {
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM TJ_ProjectAmountStat WHERE InstanceId=@InstanceId");
            db.AddInParameter(cmd, "@InstanceId", DbType.String, instanceId);
            db.ExecuteNonQuery(cmd);
        }
    }
}
