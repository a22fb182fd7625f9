/*
 * Serves as a generic base for machine purchase plan business objects, where T is the derived type
 * itself. It adds a project name, year and month, each raising PropertyHasChanged only when the
 * value really changes. It also carries a purchase detail list and four flow condition values that
 * are empty by default.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械购置计划基类：申请部门、使用项目、年月及购置明细
    /// </summary>
    [Serializable]
    public class BaseMachinePurchaseBiz<T> : BaseMachineBillBiz<T>, IFlowConditionValue where T : BaseMachinePurchaseBiz<T>
    {
        private string _ForPrjName = "";
        public string ForPrjName
        {
            get { return _ForPrjName; }
            set
            {
                // Comparing first means assigning an equal value does not flag the object as
                // changed.
                if (_ForPrjName != value)
                {
                    _ForPrjName = value;
                    PropertyHasChanged("ForPrjName");
                }
            }
        }

        /// <summary>
        /// Year and Month start at 0, and no range check is made here, so a Month of 13 is
        /// accepted.
        /// </summary>
        private int _Year = 0;
        public int Year
        {
            get { return _Year; }
            set
            {
                if (_Year != value)
                {
                    _Year = value;
                    PropertyHasChanged("Year");
                }
            }
        }

        private int _Month = 0;
        public int Month
        {
            get { return _Month; }
            set
            {
                if (_Month != value)
                {
                    _Month = value;
                    PropertyHasChanged("Month");
                }
            }
        }

        /// <summary>
        /// The list is created with the object and has no setter, so callers edit its contents but
        /// cannot replace it.
        /// </summary>
        private MachinePurchaseInfoListBiz _SubList = new MachinePurchaseInfoListBiz();
        /// <summary>
        /// 购置明细
        /// </summary>
        public MachinePurchaseInfoListBiz SubList
        {
            get { return _SubList; }
        }

        #region 流程条件值
        /// <summary>
        /// Each condition value returns an empty string unless a subclass overrides it.
        /// </summary>
        public virtual string ConditionValue1() { return string.Empty; }
        public virtual string ConditionValue2() { return string.Empty; }
        public virtual string ConditionValue3() { return string.Empty; }
        public virtual string ConditionValue4() { return string.Empty; }
        #endregion
    }
}
