/*
 * Holds one row of a material purchase-task query view as a plain data object whose properties are
 * read and written directly, with no change notification. PropertyBind attributes attach a
 * caption, two numbers and a flag to most properties, and Summary attributes are set on TaskName
 * with a count format and on MatAmount with a sum format. TaskState keeps the numeric state, while
 * the read-only STaskState turns it into a status label.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Csla;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料采购计划查询视图业务对象
    /// </summary>
    [Serializable]
    public class MatBuyTaskQueryItem : BaseInfoBiz<MatBuyTaskQueryItem>
    {
        #region 私有属性
        private string _taskName; //任务名称
        private string _taskCode; //任务编码
        private string _buyType; //采购类型
        /// <summary>
        /// _TaskState starts at -1, which is outside the mapped range 0 to 3, so STaskState returns
        /// an empty string until a state is assigned; the other reference fields start as null.
        /// </summary>
        private int _TaskState=-1; //状态ID
        private string _MatId; //物资ID
        private string _matName; //物资名称
        private string _matCode; //物资编码
        private string _matType; //规格型号
        private string _matQuality; //技术要求
        private decimal _matAmount; //数量
        private string _matUnit; //单位
        private SmartDate _inDate; // 进场时间
        private string _prjName; //使用项目
        private SmartDate _taskDate ;//任务日期
        private string _person; //执行人

        #endregion

        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public MatBuyTaskQueryItem()
        {
        }
        #endregion

        #region 公共属性
        /// <summary>任务名称 </summary>
        [Summary(SummaryType.Count,"{0:g} 条")]
        [PropertyBind("任务名称", 120, true, 1)]
        public string TaskName
        {
            get { return _taskName; }
            // Unlike the bill base class, the setters here only store the value and call nothing
            // else.
            set { _taskName = value; }
        }
        /// <summary>任务编码 </summary>
        [PropertyBind("任务编码", 100, true, 2)]
        public string TaskCode
        {
            get { return _taskCode; }
            set { _taskCode = value; }
        }
        /// <summary>采购类型 </summary>
        [PropertyBind("采购类型", 80, true, 3)]
        public string BuyType
        {
            get { return _buyType; }
            set { _buyType = value; }
        }
        /// <summary>状态 </summary>
        public int TaskState
        {
            get { return _TaskState; }
            set { _TaskState = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [PropertyBind("状态", 80, true, 4)]
        public string STaskState
        {
            get{
                // The label is computed on every read: 0 gives 审批完成, 1 gives 已转至集采, 2 gives 采购中
                // and 3 gives 完成采购, so a TaskState of 2 reads as 采购中, and any other value,
                // including the initial -1, gives string.Empty.
                if(_TaskState==0)
                    return "审批完成";
                else if(_TaskState==1)
                    return "已转至集采";
                else if(_TaskState==2)
                    return "采购中";
                else if(_TaskState==3)
                    return "完成采购";
                else
                    return string.Empty;
            }
        }

        /// <summary>物资ID </summary>
        public string MatId
        {
            get { return _MatId; }
            set { _MatId = value; }
        }
        /// <summary>物资名称 </summary>
        [PropertyBind("物资名称", 100, true, 5)]
        public string MatName
        {
            get { return _matName; }
            set { _matName = value; }
        }
        /// <summary>物资编码 </summary>
        public string MatCode
        {
            get { return _matCode; }
            set { _matCode = value; }
        }
        /// <summary>规格型号 </summary>
        [PropertyBind("规格型号", 100, true, 6)]
        public string MatType
        {
            get { return _matType; }
            set { _matType = value; }
        }
        /// <summary>技术要求 </summary>
        [PropertyBind("技术要求", 120, true, 7)]
        public string MatQuality
        {
            get { return _matQuality; }
            set { _matQuality = value; }
        }
        /// <summary>数量 </summary>
        [PropertyBind("数量", 100, true, 8)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal MatAmount
        {
            get { return _matAmount; }
            set { _matAmount = value; }
        }
        /// <summary>单位 </summary>
        [PropertyBind("单位", 80, true, 9)]
        public string MatUnit
        {
            get { return _matUnit; }
            set { _matUnit = value; }
        }
        /// <summary>进场时间 </summary>
        [PropertyBind("进场时间", 80, true, 10)]
        public SmartDate InDate
        {
            get { return _inDate; }
            set { _inDate = value; }
        }
        /// <summary>使用项目 </summary>
        [PropertyBind("使用项目", 80, true, 11)]
        public string PrjName
        {
            get { return _prjName; }
            set { _prjName = value; }
        }

        /// <summary> 任务日期</summary>
        [PropertyBind("任务日期", 80, true, 11)]
        public SmartDate TaskDate
        {
            get { return _taskDate; }
            set { _taskDate = value; }
        }

        /// <summary> 执行人</summary>
        [PropertyBind("执行人", 80, true, 11)]
        public string Person
        {
            // Person has the same plain get and set pattern as every other stored property in this
            // class.
            get { return _person; }
            set { _person = value; }
        }

        #endregion
    }
}
