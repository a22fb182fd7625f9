// ProjectDocItem, which ProjectDocQueryItem, ProjectDocItem_OBVANOR and ProjectDocList build on. Used by
// ProjectDocQueryList and the document list controls of Jalvovia.ProjectManageForm.
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.BaseInfo;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工程文件项
    /// </summary>
    [Serializable]
    public class ProjectDocItem : BaseInfoBiz<ProjectDocItem>
    {
        /// <summary>
        /// Each new item starts dated today; SmartDate equality in the setter decides whether a
        /// change is raised.
        /// </summary>
        private SmartDate _BizDate = new SmartDate(DateTime.Today);
        [PropertyBind("编制日期", 120, true, 8)]
        public virtual SmartDate BizDate
        {
            get { return _BizDate; }
            set
            {
                if (!_BizDate.Equals(value))
                {
                    _BizDate = value;
                    PropertyHasChanged("BizDate");
                }
            }
        }

        private string _BoxNo = "";
        [PropertyBind("盒号", 100, true, 1)]
        public virtual string BoxNo
        {
            get { return _BoxNo; }
            set
            {
                if (_BoxNo != value)
                {
                    _BoxNo = value;
                    PropertyHasChanged("BoxNo");
                }
            }
        }

        private string _DocCode = "";
        [PropertyBind("编号", 100, true, 2)]
        public virtual string DocCode
        {
            get { return _DocCode; }
            set
            {
                if (_DocCode != value)
                {
                    _DocCode = value;
                    PropertyHasChanged("DocCode");
                }
            }
        }

        private string _DocClass = "";
        [PropertyBind("资料分类", 140, true, 3)]
        public virtual string DocClass
        {
            get { return _DocClass; }
            set
            {
                if (_DocClass != value)
                {
                    _DocClass = value;
                    PropertyHasChanged("DocClass");
                }
            }
        }

        /// <summary>
        /// Specialty carries no PropertyBind attribute, unlike its neighbours, yet Insert still
        /// writes it.
        /// </summary>
        private string _Specialty = "";
        public virtual string Specialty
        {
            get { return _Specialty; }
            set
            {
                if (_Specialty != value)
                {
                    _Specialty = value;
                    PropertyHasChanged("Specialty");
                }
            }
        }

        private string _DocName = "";
        [PropertyBind("资料名称", 120, true, 5)]
        public virtual string DocName
        {
            get { return _DocName; }
            set
            {
                if (_DocName != value)
                {
                    _DocName = value;
                    PropertyHasChanged("DocName");
                }
            }
        }

        private string _DocContent = "";
        [PropertyBind("资料内容", 120, true, 6)]
        public virtual string DocContent
        {
            get { return _DocContent; }
            set
            {
                if (_DocContent != value)
                {
                    _DocContent = value;
                    PropertyHasChanged("DocContent");
                }
            }
        }

        /// <summary>
        /// No range check: 0, the default, and negative counts are kept and written to the table as
        /// they are.
        /// </summary>
        private int _DocAmount = 0;
        [PropertyBind("份数", 80, true, 7)]
        public virtual int DocAmount
        {
            get { return _DocAmount; }
            set
            {
                if (_DocAmount != value)
                {
                    _DocAmount = value;
                    PropertyHasChanged("DocAmount");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 120, true, 8)]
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
        /// FilesCount is held and notified like the other fields, but Insert does not write it to
        /// GC_ProjectDocList.
        /// </summary>
        private int _FilesCount = 0;
        [PropertyBind("附件", 60, true, 9)]
        public virtual int FilesCount
        {
            get { return _FilesCount; }
            set
            {
                if (_FilesCount != value)
                {
                    _FilesCount = value;
                    PropertyHasChanged("FilesCount");
                }
            }
        }

        /// <summary>
        /// NonSerialized drops this list when the item is serialized, so a deserialized copy holds
        /// null until the form sets it again; Insert never reads it.
        /// </summary>
        [NonSerialized]
        private DictCodeSelectList _DictNameList;
        /// <summary>
        /// 资料名称的字典选择列表(界面按资料分类填入)
        /// </summary>
        public DictCodeSelectList DictNameList
        {
            get { return _DictNameList; }
            set { _DictNameList = value; }
        }

        /// <summary>
        /// 写一行资料表(GC_ProjectDocList)，项目和单位工程取自所属的登记实例
        /// </summary>
        public void Insert(Database db, string instanceId, IPrj prj, IUnitActivity unit)
        {
            // One INSERT per call, with every value passed as a parameter, so quotes or brackets
            // in DocName or Memo go in as plain text. The row's Id is the item's own Id and
            // InstanceId ties it to its instance, while PrjId and the three unit columns come from
            // prj and unit rather than from the item.
            DbCommand cmd = db.GetSqlStringCommand("INSERT INTO GC_ProjectDocList (Id,InstanceId,PrjId,UnitActivityId,UnitActivityCode,UnitActivityName,BoxNo,BizDate,DocClass,Specialty,DocCode,DocName,DocContent,Memo,DocAmount) VALUES (@Id,@InstanceId,@PrjId,@UnitActivityId,@UnitActivityCode,@UnitActivityName,@BoxNo,@BizDate,@DocClass,@Specialty,@DocCode,@DocName,@DocContent,@Memo,@DocAmount)");
            db.AddInParameter(cmd, "@Id", DbType.String, this.Id);
            db.AddInParameter(cmd, "@InstanceId", DbType.String, instanceId);
            // prj and unit are dereferenced directly, so the caller must pass non-null objects.
            db.AddInParameter(cmd, "@PrjId", DbType.String, prj.PrjId);
            db.AddInParameter(cmd, "@UnitActivityId", DbType.String, unit.UnitActivityId);
            db.AddInParameter(cmd, "@UnitActivityCode", DbType.String, unit.UnitActivityCode);
            db.AddInParameter(cmd, "@UnitActivityName", DbType.String, unit.UnitActivityName);
            db.AddInParameter(cmd, "@BoxNo", DbType.String, this.BoxNo);
            // DBValue is used rather than the date itself, so an empty SmartDate goes in as a
            // database null instead of a minimum date.
            db.AddInParameter(cmd, "@BizDate", DbType.DateTime, this.BizDate.DBValue);
            db.AddInParameter(cmd, "@DocClass", DbType.String, this.DocClass);
            db.AddInParameter(cmd, "@Specialty", DbType.String, this.Specialty);
            db.AddInParameter(cmd, "@DocCode", DbType.String, this.DocCode);
            db.AddInParameter(cmd, "@DocName", DbType.String, this.DocName);
            db.AddInParameter(cmd, "@DocContent", DbType.String, this.DocContent);
            db.AddInParameter(cmd, "@Memo", DbType.String, this.Memo);
            db.AddInParameter(cmd, "@DocAmount", DbType.Int32, this.DocAmount);
            // Each item is its own round trip: a list of 20 items costs 20 INSERTs after the one
            // DELETE in SaveToDb.
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 删除一个登记实例写入的资料行
        /// </summary>
        public static void DeleteByInstanceId(Database db, string instanceId)
        {
            // Every row whose InstanceId matches is removed; an id with no rows deletes nothing
            // and raises no error.
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM GC_ProjectDocList WHERE InstanceId=@InstanceId");
            db.AddInParameter(cmd, "@InstanceId", DbType.String, instanceId);
            db.ExecuteNonQuery(cmd);
        }
    }
}
