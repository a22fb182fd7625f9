/*
 * Defines the row types that the progress-warning queries in BizListClass fill: one item per plan
 * and report month, and one item per work task of a plan. Their properties carry PropertyBind
 * attributes that give captions, widths and column positions for display. The plan-level item
 * routes most setters through PropertyHasChanged and skips the call when the value is unchanged,
 * while the task-level item assigns its fields directly. Both serve as read models; neither class
 * contains loading or saving code of its own.
 */
using System;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.LeaderAnalysisBiz
{
    #region 项目进度预警
     /// <summary>
     /// Row of RealProgressWarningQueryList; it implements IPrj, and PrjId and PrjCode exist for
     /// that contract but are not filled by the warning query.
     /// </summary>
     [Serializable]
     public class RealProgressWarningItemBiz : BaseInfoBiz<RealProgressWarningItemBiz>, IPrj
    {
        #region 成员变量
        private string _PrjCode = "";
        private string _PrjId = "";
        private string _PrjName="";
        private string _PlanName="";
        private string _PlanId="";
        private string _PlanType="";
        private string _PlanMonth="";
        private string _Version="";
        private SmartDate _BizDate;
        private string _Person="";
        /// <summary>
        /// Public backing field for Flag, so callers can change it without going through the
        /// property.
        /// </summary>
        public int _Flag = 0;
        #endregion

        #region 属性
        public string PrjCode
        {
            get { return _PrjCode; }
            set { _PrjCode = value; }
        }
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }
         /// <summary>
         /// Project name is declared with the third attribute argument set to false, unlike the
         /// other columns here, which set it to true.
         /// </summary>
         [PropertyBind("项目名称", 120, false, 2)]
        public string PrjName
        { 
          get { return _PrjName; }
          set { _PrjName = value; }
        }
         [PropertyBind("计划名称", 120, true,3)]
         public string PlanName
        {
            get { return _PlanName; }
            set
            {
                // Comparing before assigning keeps an unchanged value from marking the item dirty
                // and from raising a change notification.
                if (_PlanName != value)
                {
                    _PlanName = value;
                    PropertyHasChanged("PlanName");
                }
            }
        }
         public string PlanID
        {
            get { return _PlanId; }
            set
            {
                if (_PlanId != value)
                {
                    _PlanId = value;
                    PropertyHasChanged("PlanID");
                }
            }
        }
         [PropertyBind("计划类型", 120,true,4)]
         public string PlanType
         {
             get { return _PlanType; }
             set 
             {
                 if (_PlanType !=value)
                 {
                     _PlanType = value;
                     PropertyHasChanged("PlanType");
                 }
             }
         }

         [PropertyBind("最后填报月度", 120, true, 5)]
         [HyperLink]
        public string PlanMonth
        {
            get { return _PlanMonth; }
            set 
            {
                if (_PlanMonth != value)
                {
                    _PlanMonth = value;
                    PropertyHasChanged("PlanMonth");
                }
            }
        }
         [PropertyBind("版本号", 100, true,6)]
        public string Version
        {
            get { return _Version; }
            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    PropertyHasChanged("Version");
                }
            }
        }
         /// <summary>
         /// An empty SmartDate stands for a report date that the query turned into null.
         /// </summary>
         [PropertyBind("最后填报日期", 100,true,7)]
        public SmartDate BizDate
        {
            get { return _BizDate; }
            set
            {
                // SmartDate comparison treats two empty dates as equal, so loading a null date
                // into a new item does not call PropertyHasChanged.
                if (_BizDate != value)
                {
                    _BizDate = value;
                    PropertyHasChanged("BizDate");
                }
            }
        }
         [PropertyBind("填报人", 100, true,8)]
        public string Person
        {
            get { return _Person; }
            set
            {
                if (_Person != value)
                {
                    _Person = value;
                    PropertyHasChanged("Person");
                }
            }
        }
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
         #endregion
    }
     #endregion

    #region 项目进度预警详细
     /// <summary>
     /// Row of RealProgressWarningDetailList, one per work task; its setters assign fields
     /// directly, so loading does not mark it dirty.
     /// </summary>
     [Serializable]
     public class RealProgressWarningDetailItemBiz : BaseInfoBiz<RealProgressWarningDetailItemBiz>
     {
         #region 成员变量
         private int _Code;
         private string _WorkName;
         private SmartDate _PlanBeginDate;
         private SmartDate _PlanEndDate;
         private decimal _PlanTime;
         private SmartDate _FactBeginDate;
         private SmartDate _FactEndDate;
         private decimal _AddFinish;
         private string _Memo;


         /// <summary>
         /// The number comes from the work item's id column and is read as an int by the detail
         /// fetch.
         /// </summary>
         [PropertyBind("编号", 60, true,1)]
         public int Code
         {
             get { return _Code; }
             set { _Code = value; }
         }

         [PropertyBind("工作名称", 120, true,2)]
         public string WorkName
         {
             get { return _WorkName; }
             set { _WorkName = value; }
         }
         [PropertyBind("计划开始日期", 100, true,3)]
         public SmartDate PlanBeginDate
         {
             get { return _PlanBeginDate; }
             set { _PlanBeginDate = value; }
         }

         [PropertyBind("计划结束日期", 100, true,4)]
         public SmartDate PlanEndDate
         {
             get { return _PlanEndDate; }
             set { _PlanEndDate = value; }
         }
         [PropertyBind("计划工期", 100, true,5)]
         public decimal PlanTime
         {
             get { return _PlanTime; }
             set { _PlanTime = value; }
         }
         [PropertyBind("实际开始日期", 100, true,6)]
         public SmartDate FactBeginDate
         {
             get { return _FactBeginDate; }
             set { _FactBeginDate = value; }
         }
         [PropertyBind("实际结束日期", 100, true,7)]
         public SmartDate FactEndDate
         {
             get { return _FactEndDate; }
             set { _FactEndDate = value; }
         }

         /// <summary>
         /// Total of the monthly amounts reported for this task over every month, not only the
         /// latest.
         /// </summary>
         [PropertyBind("累计完成产值", 100, true,8)]
         public decimal AddFinish
         {
             get { return _AddFinish; }
             set { _AddFinish = value; }
         }
         /// <summary>
         /// Has no PropertyBind attribute, so it is not offered as a display column, and the detail
         /// fetch does not assign it, which leaves it null after loading.
         /// </summary>
         public string Memo
         {
             get { return _Memo; }
             set { _Memo = value; }
         }
         #endregion
     }
     #endregion
}
