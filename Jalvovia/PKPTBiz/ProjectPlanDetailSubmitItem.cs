/*
 * One row of a monthly progress report: a planned work item with its plan dates and duration, the
 * total completed in earlier months, and this month's figures. Only this month's completion, the
 * actual start and end dates, and the remark call PropertyHasChanged. Changing the plan-side
 * values therefore never flags the object as changed. Each instance is marked as a child when
 * constructed.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.PKPTBiz
{
    /// <summary>
    /// 进度填报明细项：计划的一项工作及其本月实际完成情况
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailSubmitItem : BaseInfoBiz<ProjectPlanDetailSubmitItem>
    {
        #region Private Fields
        /// <summary>
        /// Plan-side fields are filled when the row is loaded; their setters do no change tracking.
        /// </summary>
        private int _taskId;
        private string _wbs = "";
        private string _taskName = "";
        /// <summary>
        /// Nullable, so a work item without planned dates keeps null rather than a default date.
        /// </summary>
        private DateTime? _planSDate;
        private DateTime? _planEDate;
        private decimal _planTime;
        private decimal _ljwc;
        private decimal _bywc;
        private DateTime? _factS;
        private DateTime? _factE;
        private string _remark = "";
        #endregion

        /// <summary>
        /// 明细项随所在列表保存
        /// </summary>
        public ProjectPlanDetailSubmitItem()
        {
            // Runs in the constructor, so every instance is a child from the start, including ones
            // built with new.
            MarkAsChild();
        }

        #region Public Properties
        /// <summary>
        /// 工作在计划中的编号(PKPT_WorkInfo.id)
        /// </summary>
        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        [PropertyBind("WBS", 60, true, 0, false)]
        public string Wbs
        {
            get { return _wbs; }
            set { _wbs = value; }
        }

        [PropertyBind("工作名称", 160, true, 1, false)]
        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        [PropertyBind("计划开始", 80, true, 2, false)]
        public DateTime? PlanSDate
        {
            get { return _planSDate; }
            set { _planSDate = value; }
        }

        [PropertyBind("计划完成", 80, true, 3, false)]
        public DateTime? PlanEDate
        {
            get { return _planEDate; }
            set { _planEDate = value; }
        }

        [PropertyBind("工期", 50, true, 4, false)]
        public decimal PlanTime
        {
            get { return _planTime; }
            set { _planTime = value; }
        }

        /// <summary>
        /// 以前月份累计完成
        /// </summary>
        [PropertyBind("以前累计完成", 80, true, 5, false)]
        public decimal Ljwc
        {
            get { return _ljwc; }
            set { _ljwc = value; }
        }

        /// <summary>
        /// 本月完成
        /// </summary>
        [PropertyBind("本月完成", 70, true, 6)]
        public decimal Bywc
        {
            get { return _bywc; }
            set
            {
                // Compares decimals by value, so 5.0 and 5.00 count as equal and do not flag a
                // change.
                if (_bywc != value)
                {
                    _bywc = value;
                    PropertyHasChanged("Bywc");
                }
            }
        }

        [PropertyBind("实际开始", 80, true, 7)]
        public DateTime? FactS
        {
            get { return _factS; }
            set
            {
                // Lifted comparison on DateTime?: two nulls are equal and do not flag a change,
                // while null versus a date does.
                if (_factS != value)
                {
                    _factS = value;
                    PropertyHasChanged("FactS");
                }
            }
        }

        [PropertyBind("实际完成", 80, true, 8)]
        public DateTime? FactE
        {
            get { return _factE; }
            set
            {
                if (_factE != value)
                {
                    _factE = value;
                    PropertyHasChanged("FactE");
                }
            }
        }

        [PropertyBind("说明", 120, true, 9)]
        public string Remark
        {
            get { return _remark; }
            set
            {
                // Empty string and null differ here, so assigning null to an empty Remark flags a
                // change.
                if (_remark != value)
                {
                    _remark = value;
                    PropertyHasChanged("Remark");
                }
            }
        }
        #endregion
    }
}
