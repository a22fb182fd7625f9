// The common body of the two document list instances (ProjectDocListInstanceBiz here and in .SM), which the document
// forms of Jalvovia.ProjectManageForm (ProjectDocInstanceForm*, ProjectDocListCtrl*) bind; a commit writes its rows to
// GC_ProjectDocList, which ProjectDocQueryList reads.
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工程资料登记：单位工程和资料明细(SubList)
    /// </summary>
    [Serializable]
    public class CustomProjectDocListInstanceBiz<T> : BaseInstanceBiz<T>, IUnitActivity
        where T : CustomProjectDocListInstanceBiz<T>
    {
        /// <summary>
        /// The unit fields start as empty strings, not null, and their setters notify only on a
        /// real change, so reassigning the same text leaves the instance clean.
        /// </summary>
        private string _UnitActivityId = "";
        public string UnitActivityId
        {
            get { return _UnitActivityId; }
            set
            {
                if (_UnitActivityId != value)
                {
                    _UnitActivityId = value;
                    PropertyHasChanged("UnitActivityId");
                }
            }
        }

        private string _UnitActivityCode = "";
        public string UnitActivityCode
        {
            get { return _UnitActivityCode; }
            set
            {
                if (_UnitActivityCode != value)
                {
                    _UnitActivityCode = value;
                    PropertyHasChanged("UnitActivityCode");
                }
            }
        }

        private string _UnitActivityName = "";
        /// <summary>
        /// 单位工程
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
        /// Unlike the three above, this setter calls no PropertyHasChanged, and Insert does not
        /// write this value to GC_ProjectDocList.
        /// </summary>
        private string _UnitActivityWbs = "";
        public string UnitActivityWbs
        {
            get { return _UnitActivityWbs; }
            set { _UnitActivityWbs = value; }
        }

        /// <summary>
        /// Field initializers run before this body, so _SubList already holds an empty list when it
        /// is hooked.
        /// </summary>
        public CustomProjectDocListInstanceBiz()
        {
            HookSubList();
        }

        private ProjectDocList _SubList = new ProjectDocList();
        /// <summary>
        /// 资料明细
        /// </summary>
        public ProjectDocList SubList
        {
            get { return _SubList; }
            set
            {
                if (_SubList != value)
                {
                    // Unhooking the old list first stops its later edits from still raising
                    // SubList changes on this instance.
                    _SubList.ListChanged -= SubList_ListChanged;
                    _SubList = value;
                    HookSubList();
                    PropertyHasChanged("SubList");
                }
            }
        }

        /// <summary>
        /// 明细的增删改也算修改
        /// </summary>
        /// <summary>
        /// 明细增删改时通知界面(保存按钮随之可用)；反序列化(保存后的副本)后重新挂上
        /// </summary>
        private void HookSubList()
        {
            _SubList.ListChanged += SubList_ListChanged;
        }

        /// <summary>
        /// The constructor does not run when a serialized copy is rebuilt, so without this the copy
        /// would stop forwarding list edits.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedHookSubList(StreamingContext context)
        {
            HookSubList();
        }

        /// <summary>
        /// Only a PropertyChanged for SubList is raised; the instance's own dirty state is not
        /// touched, and IsDirty picks up list edits instead.
        /// </summary>
        private void SubList_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("SubList");
        }

        public override bool IsDirty
        {
            // Editing one item's Memo makes the list dirty, so IsDirty is true even when no
            // instance field changed.
            get { return base.IsDirty || _SubList.IsDirty; }
        }

        /// <summary>
        /// 提交时还写资料表：先删本实例的行，再逐行插入
        /// </summary>
        protected override void SaveToDb()
        {
            // 明细随实例数据保存，保存后不再算修改
            foreach (ProjectDocItem item in _SubList)
                item.DoMarkAsOld();
            // Items are marked old before this return, so every save clears the list's dirtiness,
            // but only a commit writes rows.
            if (!IsCommitAction)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deleting first makes a commit replace rather than add rows: commit 3 items, remove
            // one, commit again, and the table holds 2.
            ProjectDocItem.DeleteByInstanceId(db, this.Id);
            // This instance is passed as both IPrj and IUnitActivity, so every row carries its
            // project and unit activity.
            foreach (ProjectDocItem item in _SubList)
                item.Insert(db, this.Id, this, this);
        }

        protected override void DataPortal_Delete(string id)
        {
            // The document rows are removed before the base deletion runs, keyed by the same id
            // that SaveToDb writes as InstanceId.
            ProjectDocItem.DeleteByInstanceId(DatabaseFactory.CreateDatabase("Jalvovia"), id);
            base.DataPortal_Delete(id);
        }
    }
}
