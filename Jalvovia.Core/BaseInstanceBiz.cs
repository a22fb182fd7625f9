/*
 * Holds a form instance's fields and saves it in two places inside one transaction: derived
 * SaveToDb writes business tables, then SaveInstanceData serializes the object into PSYS_User_Data
 * through a stored procedure. Save works on a clone, and Commit sets the commit-action flag before
 * calling Save so the clone carries it into SaveToDb and the instance is marked committed. Get
 * restores an instance from its serialized data when present, else fetches it by id, and then
 * marks it and its child lists old and saved.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 实例业务基类
    /// 一张业务表单即一个实例：实例信息(名称、关键字、提交状态、附件数、创建及提交人)和对象数据保存在 PSYS_User_Data，
    /// 提交时由派生类的 SaveToDb 写入业务表
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class BaseInstanceBiz<T> : BaseQueryBiz<T>, Interface.IInstanceState, ICommit<T>
        where T : BaseInstanceBiz<T>
    {
        #region 业务属性
        /// <summary>
        /// Protected, so derived classes can assign it directly; that skips PropertyHasChanged and
        /// leaves IsDirty as it was.
        /// </summary>
        protected string _Code = "";
        /// <summary>
        /// Both dates default to the day the object is constructed.
        /// </summary>
        private SmartDate _BizDate = new SmartDate(DateTime.Today);
        private SmartDate _ReportDate = new SmartDate(DateTime.Today);
        private string _Memo = "";
        private string _LinkId = "";
        private string _ReportPerson = "";
        private int _HasAttach = 0;

        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code
        {
            get { return _Code; }
            set
            {
                // Assigning the current value does nothing; only a real change calls
                // PropertyHasChanged, which marks the object dirty and so clears IsSaved. The
                // other properties below follow the same pattern.
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        public virtual SmartDate BizDate
        {
            get { return _BizDate; }
            set
            {
                // SmartDate is compared with Equals, so assigning the same date is a no-op.
                if (!_BizDate.Equals(value))
                {
                    _BizDate = value;
                    PropertyHasChanged("BizDate");
                }
            }
        }

        /// <summary>
        /// 制表日期
        /// </summary>
        public virtual SmartDate ReportDate
        {
            get { return _ReportDate; }
            set
            {
                if (!_ReportDate.Equals(value))
                {
                    _ReportDate = value;
                    PropertyHasChanged("ReportDate");
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Memo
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
        /// 关联业务标识
        /// </summary>
        public string LinkId
        {
            get { return _LinkId; }
            set
            {
                if (_LinkId != value)
                {
                    _LinkId = value;
                    PropertyHasChanged("LinkId");
                }
            }
        }

        /// <summary>
        /// 填报人
        /// </summary>
        public string ReportPerson
        {
            get { return _ReportPerson; }
            set
            {
                if (_ReportPerson != value)
                {
                    _ReportPerson = value;
                    PropertyHasChanged("ReportPerson");
                }
            }
        }

        /// <summary>
        /// 附件数
        /// </summary>
        public virtual int HasAttach
        {
            get { return _HasAttach; }
            // No change notification here, so setting the attachment count never marks the object
            // dirty.
            set { _HasAttach = value; }
        }
        #endregion

        #region 实例状态
        private bool _IsCommited = false;
        private bool _IsSaved = false;
        private bool _IsCommitAction = false;
        private bool _ReadOnly = false;

        /// <summary>
        /// 是否已提交
        /// </summary>
        public bool IsCommited
        {
            get { return _IsCommited; }
            set { _IsCommited = value; }
        }

        /// <summary>
        /// 自上次保存(或读取)以来未再修改
        /// </summary>
        public bool IsSaved
        {
            // True only between a save or Get and the next real change: after Get it is true, and
            // any property change makes IsDirty true and this false.
            get { return _IsSaved && !IsDirty; }
        }

        /// <summary>
        /// 当前保存是否为提交动作，派生类的 SaveToDb 据此写入业务表
        /// </summary>
        public bool IsCommitAction
        {
            // Read-only; only MarkCommitAction changes it.
            get { return _IsCommitAction; }
        }

        /// <summary>
        /// 只读(查看)
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        public void MarkCommited()
        {
            _IsCommited = true;
        }

        public void MarkCommited(bool value)
        {
            _IsCommited = value;
        }

        public void MarkSaved(bool value)
        {
            _IsSaved = value;
        }

        public void MarkCommitAction(bool forceCommit)
        {
            _IsCommitAction = forceCommit;
        }
        #endregion

        #region 校验、保存与提交
        /// <summary>
        /// 提交前的数据检查，派生类重写(可抛出带提示的异常)
        /// </summary>
        public virtual bool DoValidate()
        {
            return true;
        }

        public bool Validate()
        {
            // DoValidate may also throw its own exception instead of returning false.
            return DoValidate();
        }

        /// <summary>
        /// 保存：在副本上保存，保存失败时本对象不变
        /// </summary>
        public override T Save()
        {
            // Only root objects can save; a child throws NotSupportedException.
            if (this.IsChild)
                throw new NotSupportedException("不支持子对象提交");
            // Callers must switch to the returned object; this instance keeps its old state and is
            // not updated by the save.
            T newObj = this.Clone();
            // Set on the clone before the update, so the serialized copy and the returned object
            // both carry the saved flag.
            newObj.MarkSaved(true);
            newObj = DataPortal.Update<T>(newObj);
            // Clears the commit flag the clone inherited from Commit, so a later Save of the
            // returned object is an ordinary save.
            newObj.MarkCommitAction(false);
            return newObj;
        }

        /// <summary>
        /// 提交：检查通过后作为提交动作保存，业务数据写入业务表，实例标为已提交
        /// </summary>
        public virtual T Commit()
        {
            // A false result becomes a generic Exception before anything is saved.
            if (!Validate())
                throw new Exception("提交时检查，数据不符合要求！");
            // Set on this object before Save clones it, so the clone sees IsCommitAction in
            // DataPortal_Insert or Update; finally clears it here whether Save succeeds or throws.
            MarkCommitAction(true);
            try
            {
                return Save();
            }
            finally
            {
                MarkCommitAction(false);
            }
        }

        /// <summary>
        /// 写业务表，派生类重写
        /// </summary>
        protected virtual void SaveToDb()
        {
        }

        /// <summary>
        /// 实例名称
        /// </summary>
        protected virtual string GetDefaultInstanceName()
        {
            return FunName;
        }

        /// <summary>
        /// 实例关键字
        /// </summary>
        protected virtual string GetDefaultKeyWord()
        {
            return Code;
        }
        #endregion

        #region 静态方法
        public static T New()
        {
            return DataPortal.Create<T>();
        }

        /// <summary>
        /// 获取实例：有保存的实例数据时由其恢复，否则由派生类的 DataPortal_Fetch 从业务表读取
        /// </summary>
        public static T Get(string id)
        {
            T result = MyFormatter.Get<T>(id);
            if (result == null)
                result = GetById(id);
            else
            {
                // Commit state and attachment count come from the current PSYS_User_Data row, not
                // the serialized copy; IsCommit 1 means committed, any other value not.
                InstanceItem item = InstanceItem.GetById(id);
                result.MarkCommited(item.IsCommit == 1);
                result.HasAttach = item.HasAttach;
            }
            if (result != null)
            {
                // Marking the object and its child lists old and itself saved makes a later Save
                // run DataPortal_Update and leaves IsSaved true until a change.
                result.DoMarkAsOld();
                MarkChildrenOld(result);
                result.MarkSaved(true);
            }
            return result;
        }

        public static bool Delete(string id)
        {
            // Always returns true; a failed delete surfaces as an exception from the data portal.
            DataPortal.Delete<T>(new BizObjectDelItem { Id = id });
            return true;
        }
        #endregion

        #region 数据访问
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Replaces the base Guid with a new one and records the current user's name when a
            // principal exists; RunLocal keeps this on the calling side.
            Id = Guid.NewGuid().ToString();
            if (ApplicationContext.User != null)
                UserName = ApplicationContext.User.Identity.Name;
            base.DataPortal_Create();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            SaveToDb();
            if (IsCommitAction)
                MarkCommited(true);
            SaveInstanceData();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            SaveToDb();
            if (IsCommitAction)
                MarkCommited(true);
            SaveInstanceData();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // Accepts a plain string id, a SingleCriteria<T, string> or a BizObjectDelItem; any
            // other criteria type leaves id null.
            string id = criteria as string;
            if (criteria is SingleCriteria<T, string>)
                id = (criteria as SingleCriteria<T, string>).Value;
            else if (criteria is BizObjectDelItem)
                id = (criteria as BizObjectDelItem).Id;
            // id is typed string, so this calls the virtual string overload rather than this
            // method again.
            DataPortal_Delete(id);
        }

        /// <summary>
        /// 删除实例，派生类重写以删除业务表数据
        /// </summary>
        protected virtual void DataPortal_Delete(string id)
        {
            // The base only runs ST_UserData_Delete for the id; overrides add business table
            // deletes.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetStoredProcCommand("ST_UserData_Delete");
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 写实例记录(PSYS_User_Data)，对象数据序列化后存入 PU_DataInfo
        /// </summary>
        private void SaveInstanceData()
        {
            // Empty when no principal is set; used for CreateUser and CommitUser.
            string user = ApplicationContext.User == null ? string.Empty : ApplicationContext.User.Identity.Name;
            string dataInfo;
            // 保存的数据不带提交动作标记，恢复后的对象再保存时不会重复写业务表
            bool commitAction = _IsCommitAction;
            _IsCommitAction = false;
            try
            {
                // 实例数据连同明细一并保存，明细随之成为旧的、未修改的(保存在副本上进行)
                MarkChildrenOld(this);
                dataInfo = MyFormatter.Serialize(this);
            }
            finally
            {
                // Restores the flag even if serialization throws.
                _IsCommitAction = commitAction;
            }

            // Exists picks the procedure and its parameters: the first save of a new instance
            // calls ST_UserData_Insert with @CreateUser, later saves call ST_UserData_Update with
            // @ModifyDate instead.
            bool exists = InstanceExistsCommand.Exists(Id);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand cmd = db.GetStoredProcCommand(exists ? "ST_UserData_Update" : "ST_UserData_Insert");
            db.AddInParameter(cmd, "@ID", DbType.String, Id);
            db.AddInParameter(cmd, "@FunID", DbType.String, FunId);
            db.AddInParameter(cmd, "@PRJID", DbType.String, PrjId);
            db.AddInParameter(cmd, "@Caption", DbType.String, GetDefaultInstanceName());
            db.AddInParameter(cmd, "@IsCommit", DbType.Int32, IsCommited ? 1 : 0);
            db.AddInParameter(cmd, "@HasAttach", DbType.Int32, HasAttach);
            if (!exists)
                db.AddInParameter(cmd, "@CreateUser", DbType.String, user);
            // CommitUser is the saving user while committed and empty otherwise, so every save of
            // a committed instance rewrites it with the current user.
            db.AddInParameter(cmd, "@CommitUser", DbType.String, IsCommited ? user : string.Empty);
            if (exists)
                db.AddInParameter(cmd, "@ModifyDate", DbType.String, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            db.AddInParameter(cmd, "@DataInfo", DbType.String, dataInfo);
            db.AddInParameter(cmd, "@KeyWord", DbType.String, GetDefaultKeyWord());
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 把对象所带的明细列表(及其下级)标为旧的、未修改的，删除的行不再留待保存
        /// </summary>
        private static void MarkChildrenOld(object obj)
        {
            // Walks the class chain with DeclaredOnly so private fields of every base class are
            // visited once each.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
                foreach (System.Reflection.FieldInfo field in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    System.Collections.IList list = field.GetValue(obj) as System.Collections.IList;
                    // Fields that are null, marked NonSerialized, or not a Csla.Core.IParent list
                    // are skipped, so only child lists that get serialized are touched.
                    if (field.IsNotSerialized || !(list is Csla.Core.IParent))
                        continue;
                    for (Type lt = list.GetType(); lt != null; lt = lt.BaseType)
                    {
                        // Clears CSLA's private _deletedList wherever a class in the list's chain
                        // declares it; if none does, nothing is cleared.
                        System.Reflection.FieldInfo deleted = lt.GetField("_deletedList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        if (deleted != null)
                            (deleted.GetValue(list) as System.Collections.IList).Clear();
                    }
                    foreach (object child in list)
                    {
                        // MarkOld is protected, so it is invoked by reflection; the recursive call
                        // repeats the pass for lists held by each child.
                        typeof(Csla.Core.BusinessBase).GetMethod("MarkOld", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(child, null);
                        MarkChildrenOld(child);
                    }
                }
        }
        #endregion
    }
}
