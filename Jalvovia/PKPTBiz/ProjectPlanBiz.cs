/*
 * Holds one project plan header record as serializable plain fields behind pass-through
 * properties, built on BaseInfoBiz. Seven properties carry a PropertyBind attribute with a Chinese
 * label, 100, true and an index from 0 to 6. PlanGID, C_tbr and C_BizRangeId carry none. No setter
 * validates or converts, so null strings are stored as given.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.PKPTBiz
{
    /// <summary>
    /// 工程计划值
    /// </summary>
    [Serializable()]
    public class ProjectPlanBiz : BaseInfoBiz<ProjectPlanBiz>
    {
        #region Business Rules

        #region Private Fields

        private int _autoid;
        private string _plangid;
        private string _pjname;
        private string _pjcode;
        private string _planstyleid;
        private string _version;
        private string _month;
        /// <summary>
        /// If never set, this stays DateTime.MinValue, because DateTime is a value type.
        /// </summary>
        private DateTime _c_tbrq;
        private string _c_BizRangeId;
        private string _c_tbr;

        #endregion

        #region Public Properties

        [PropertyBind("序号", 100, true, 0)]
        public int Autoid
        {
            get { return _autoid; }
            set {  _autoid = value; }
        }

        public string PlanGID
        {
            get { return _plangid; }
            set {  _plangid = value; }
        }

        [PropertyBind("计划名称", 100, true, 2)]
        public string PjName
        {
            get { return _pjname; }
            set { _pjname = value; }
        }

        [PropertyBind("计划编码", 100, true, 1)]
        public string PjCode
        {
            get { return _pjcode; }
            set { _pjcode = value; }
        }

        [PropertyBind("计划类型", 100, true, 3)]
        public string PlanStyleID
        {
            get { return _planstyleid; }
            set { _planstyleid = value; }
        }

        [PropertyBind("版本", 100, true, 5)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Its index 4 is lower than Version's 5 although it is declared after Version. By index
        /// the order runs Autoid, PjCode, PjName, PlanStyleID, Plan_month, Version, C_tbrq, unlike
        /// the declaration order. The property is named Plan_month, but its backing field is
        /// _month.
        /// </summary>
        [PropertyBind("填报月度", 100, true, 4)]
        public string Plan_month
        {
            get { return _month; }
            set { _month = value; }
        }

        [PropertyBind("填报日期", 100, true, 6)]
        public DateTime C_tbrq
        {
            get { return _c_tbrq; }
            set { _c_tbrq = value; }
        }

        public string C_tbr
        {
            get { return _c_tbr; }
            set { _c_tbr = value; }
        }

        public string C_BizRangeId
        {
            get { return _c_BizRangeId; }
            set { _c_BizRangeId = value; }
        }
        #endregion
        #endregion

    }
}
