/*
 * Holds one warning row as display text. JdWarnQueryList fills every text field and sets Flag to
 * 1. JdWarningCtrl reads Flag by name to paint WarnInfo red. Fields start as empty strings and 0,
 * so a column that is never set shows blank.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 预警查询的一行(进度预警、成本预警共用)：项目、预警项、计划值、实际值、预警说明；Flag 1 为已超出
    /// </summary>
    [Serializable]
    public class JdWarnQueryItem : BaseInfoBiz<JdWarnQueryItem>
    {
        private string _PrjName = "";
        private string _ItemName = "";
        private string _PlanValue = "";
        private string _FactValue = "";
        private string _WarnInfo = "";
        /// <summary>
        /// Flag has no PropertyBind attribute, unlike the five text columns. A value of 1 marks an
        /// exceeded item, which JdWarningCtrl shows in red.
        /// </summary>
        private int _Flag = 0;

        [PropertyBind("项目名称", 120, true, 0, false)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("预警项", 160, true, 1, false)]
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        /// <summary>
        /// PlanValue and FactValue are strings, so one row can hold a formatted date on one side
        /// and text such as 未完成 on the other.
        /// </summary>
        [PropertyBind("计划", 100, true, 2, false)]
        public string PlanValue
        {
            get { return _PlanValue; }
            set { _PlanValue = value; }
        }

        [PropertyBind("实际", 100, true, 3, false)]
        public string FactValue
        {
            get { return _FactValue; }
            set { _FactValue = value; }
        }

        [PropertyBind("预警说明", 160, true, 4, false)]
        public string WarnInfo
        {
            get { return _WarnInfo; }
            set { _WarnInfo = value; }
        }

        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
    }
}
