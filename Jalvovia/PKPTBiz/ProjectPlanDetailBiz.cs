/*
 * Holds one project plan detail record as serializable plain fields behind pass-through
 * properties, built on BaseInstanceBiz. It carries PlanGID, PjCode, PjName, PlanStyleID and
 * Version under the same names as ProjectPlanBiz, but keeps the month in C_month rather than
 * Plan_month. No property here has a PropertyBind attribute.
 */
using System;
using Csla;
using Jalvovia.Core;
namespace Jalvovia.PKPTBiz
{
    /// <summary>
    /// 工程计划指标值
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailBiz:BaseInstanceBiz<ProjectPlanDetailBiz>
    {
        #region Business Rules

        #region Private Fields
        private int _autoid;
        private string _plangid;
        private string _pjCode;
        private string _pjName;
        private string _planstyleid;
        private string _version;
        private string _c_month;
        #endregion

        #region Public Properties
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

        public string PjCode
        {
            get { return _pjCode; }
            set {  _pjCode = value; }
        }

        public string PjName
        {
            get { return _pjName; }
            set {  _pjName = value; }
        }

        public string PlanStyleID
        {
            get { return _planstyleid; }
            set {  _planstyleid = value; }
        }

        public string Version
        {
            get { return _version; }
            set {  _version = value; }
        }

        public string C_month
        {
            get { return _c_month; }
            set { _c_month = value; }
        }

        /// <summary>
        /// This property is read-only and has no backing field, so every instance returns the same
        /// fixed text "填报" whatever its other values are.
        /// </summary>
        public string Submit
        {
            get { return "填报"; }
        }

        #endregion
        #endregion
    }
}
