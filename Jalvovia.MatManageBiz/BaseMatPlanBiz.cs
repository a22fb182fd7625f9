/*
 * Generic base for material plan documents that adds who handled, compiled and audited a plan, its
 * tabulation date, and the unit activity the plan is linked to. The constraint T :
 * BaseMatPlanBiz<T> makes each concrete plan pass itself as T, so inherited members typed by T
 * work on the derived class. Every setter follows one pattern: it assigns only when the new value
 * differs, then calls PropertyHasChanged with the property's name, which in CSLA marks the object
 * dirty and raises PropertyChanged. The class is serializable so the CSLA data portal can carry it
 * between tiers.
 */
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 计划基类
    /// </summary>
    [System.Serializable]
    public class BaseMatPlanBiz<T>:BaseInstanceBiz<T>, Jalvovia.Core.Interface.IUnitActivity where T : BaseMatPlanBiz<T>
    {
        private string _Manager;
        /// <summary>
        /// 经办人
        /// </summary>
        public string Manager
        {
            get { return _Manager; }
            set
            {
                // Skipping equal values keeps a re-set of the same string from marking the plan
                // dirty; null and empty differ, so setting "" over null still counts as a change.
                if (_Manager != value)
                {
                    _Manager = value;
                    PropertyHasChanged("Manager");
                }
            }
        }

        private string _Lister;
        /// <summary>
        /// 编制人
        /// </summary>
        public string Lister
        {
            get { return _Lister; }
            set
            {
                if (_Lister != value)
                {
                    _Lister = value;
                    // The name passed here must match the property exactly, because CSLA uses it
                    // for change notification and rule checks.
                    PropertyHasChanged("Lister");
                }
            }
        }

        private string _Auditor;
        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor
        {
            get { return _Auditor; }
            set
            {
                if (_Auditor != value)
                {
                    _Auditor = value;
                    PropertyHasChanged("Auditor");
                }
            }
        }

        /// <summary>
        /// Nullable wrapper over SmartDate: null means no date has been set, and the lifted !=
        /// treats null against a value as a change before it compares two dates.
        /// </summary>
        private SmartDate? _TableDate;
        /// <summary>
        /// 制表日期
        /// </summary>
        public SmartDate? TableDate
        {
            get { return _TableDate; }
            set
            {
                if (_TableDate != value)
                {
                    _TableDate = value;
                    PropertyHasChanged("TableDate");
                }
            }
        }



        #region 关联单元作业

        /// <summary>
        /// The four unit-activity fields are independent strings; setting one never updates the
        /// others, so callers must keep the id, code, name and WBS consistent.
        /// </summary>
        private string _UnitActivityCode;
        /// <summary>
        /// 单元作业编码
        /// </summary>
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

        private string _UnitActivityId;
        /// <summary>
        /// 单元作业ID
        /// </summary>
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

        private string _UnitActivityName;
        /// <summary>
        /// 单元作业名称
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

        private string _UnitActivityWbs;
        /// <summary>
        /// 关联WBS编码
        /// </summary>
        public string UnitActivityWbs
        {
            get { return _UnitActivityWbs; }
            set
            {
                if (_UnitActivityWbs != value)
                {
                    _UnitActivityWbs = value;
                    PropertyHasChanged("UnitActivityWbs");
                }
            }
        }
        #endregion
    }
}
