/*
 * Adds eight string fields for the reporting department and the people on a machine bill to
 * BaseInstanceBiz. Every setter compares against the stored value and calls PropertyHasChanged
 * only on a real change, so assigning the same text again leaves the object's state and
 * notifications untouched. All fields start as empty strings rather than null.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械单据基类：在实例基类上加填报部门及经办、审核等人员
    /// </summary>
    [Serializable]
    public class BaseMachineBillBiz<T> : BaseInstanceBiz<T> where T : BaseMachineBillBiz<T>
    {
        /// <summary>
        /// ReportDept and DeptName are stored independently; nothing here keeps them in step.
        /// </summary>
        private string _ReportDept = "";
        public string ReportDept
        {
            get { return _ReportDept; }
            set
            {
                // The != test is ordinal, and assigning null over the initial empty string counts
                // as a change and stores null.
                if (_ReportDept != value)
                {
                    _ReportDept = value;
                    // The string passed must match the property name exactly; renaming a property
                    // without updating this literal breaks its change notification.
                    PropertyHasChanged("ReportDept");
                }
            }
        }

        private string _DeptName = "";
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (_DeptName != value)
                {
                    _DeptName = value;
                    PropertyHasChanged("DeptName");
                }
            }
        }

        private string _DeptManager = "";
        public string DeptManager
        {
            get { return _DeptManager; }
            set
            {
                if (_DeptManager != value)
                {
                    _DeptManager = value;
                    PropertyHasChanged("DeptManager");
                }
            }
        }

        private string _BizManager = "";
        public string BizManager
        {
            get { return _BizManager; }
            set
            {
                if (_BizManager != value)
                {
                    _BizManager = value;
                    PropertyHasChanged("BizManager");
                }
            }
        }

        private string _CheckMan = "";
        public string CheckMan
        {
            get { return _CheckMan; }
            set
            {
                if (_CheckMan != value)
                {
                    _CheckMan = value;
                    PropertyHasChanged("CheckMan");
                }
            }
        }

        private string _QualityMan = "";
        public string QualityMan
        {
            get { return _QualityMan; }
            set
            {
                if (_QualityMan != value)
                {
                    _QualityMan = value;
                    PropertyHasChanged("QualityMan");
                }
            }
        }

        private string _SendUnit = "";
        public string SendUnit
        {
            get { return _SendUnit; }
            set
            {
                if (_SendUnit != value)
                {
                    _SendUnit = value;
                    PropertyHasChanged("SendUnit");
                }
            }
        }

        private string _LoanMan = "";
        public string LoanMan
        {
            get { return _LoanMan; }
            set
            {
                if (_LoanMan != value)
                {
                    _LoanMan = value;
                    PropertyHasChanged("LoanMan");
                }
            }
        }
    }
}
