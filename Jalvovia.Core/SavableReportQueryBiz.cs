/*
 * Base classes for report queries. The root class holds a statistical period that starts as
 * monthly and derives a report label, default instance name and keyword from it. The list variant
 * runs a query by passing the object itself through the CSLA data portal as fetch criteria and
 * copying the returned result list back. The paged variant also copies back the total count and
 * carries paging and SQL text fields. Period, paging and string fields must be set before Execute,
 * since they travel with the criteria.
 */
using System;
using Csla;
using Csla.Data;
using System.ComponentModel;

namespace Jalvovia.Core
{
    /// <summary>
    /// 报表查询业务类基类，报表查询业务类继承
    /// 限制报表查询后必须存盘，加入公共的统计周期（月、季、半年、年）属性
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class SavableReportQueryBiz<T> : BaseInstanceBiz<T>,Interface.IStatPeriod ,Core.Interface.IExecute
            where T : SavableReportQueryBiz<T> 
    {
        /// <summary>
        /// Maps the period style to a report label, and any style other than the four listed gives
        /// an empty string. It reads _Period directly, so a null Period throws here.
        /// </summary>
        public string ReportType
        {
            get
            {
                switch (_Period.PeriodStyle)
                {
                    case PeriodStyle.spMonth:
                        return "月报";
                    case PeriodStyle.spSeason:
                        return "季报";
                    case PeriodStyle.spHalfYear:
                        return "半年报";
                    case PeriodStyle.spYear:
                        return "年报";
                    default:
                        return "";
                }
            }

        }
        protected override  string GetDefaultInstanceName()
        {
            // Concatenates with no separator, for example a DisplayName followed by "季报" for a
            // seasonal period.
            return Period.DisplayName + ReportType;
        }
        protected override  string GetDefaultKeyWord()
        {
            return Period.PeriodName;
        }

        /// <summary>
        /// Defaults to monthly, so a new object reports "月报" before any period is assigned.
        /// </summary>
        private StatPeriod _Period = new StatPeriod(PeriodStyle.spMonth);
        /// <summary>
        /// 统计周期属性
        /// </summary>
        public StatPeriod Period
        {
            get
            {
                return _Period;
            }
            set
            {
                _Period = value;
            }
            
        }

        public StatPeriod GetStatPeriod()
        {
            return _Period;
        }

        private string filter = "";

        public string Filter { get { return filter; } set { filter = value; } }
                
        //执行报表查询
        public virtual bool Execute()
        {
            // The base version does nothing and reports success; the list subclasses override it.
            return true;
        }
        
        /// <summary>
        /// Empty here; a deriving class overrides it to fill the fetched object from the criteria
        /// object biz.
        /// </summary>
        protected virtual void DataPortal_Fetch(T biz)
        {}
    }
    /// <summary>
    /// 查询列表的报表查询业务类基类，报表查询业务类继承
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="C"></typeparam>
    [Serializable()]
    public class SavableListReportQueryBiz<T, C> : SavableReportQueryBiz<T>, Interface.IQueryResultList<C>
            where T : SavableListReportQueryBiz<T, C>
            where C : Csla.Core.IEditableBusinessObject
    {
        public override bool Execute()
        {
            // Clearing first means that if the fetch throws, ResultList is left null rather than
            // holding earlier results.
            if (ResultList != null)
                ResultList = null;
            // The current object itself is the criteria, so all its settings reach
            // DataPortal_Fetch; the results come back on a separate T instance.
            T sngResult = DataPortal.Fetch<T>(this);
            this.ResultList = sngResult.ResultList;

            // Returns true whenever the fetch completes without throwing.
            return true;
        }

        /// <summary>
        /// Starts as an empty list, so ResultList is non-null before the first Execute.
        /// </summary>
        private  QueryResultList<C> _ResultList = new QueryResultList<C>();
        /// <summary>
        /// 查询结果集
        /// </summary>
        public QueryResultList<C> ResultList
        {
            get
            {
                return _ResultList;
            }
            set
            {
                _ResultList = value;
            }
            
        }

        
    }

    /// <summary>
    /// 查询结果带分页报表查询业务类基类，报表查询业务类继承
    /// 
    /// 根据目前需求结果集按照Sql分页处理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="C"></typeparam>
    [Serializable()]
    public abstract class BaseSqlPageReportQueryList<T, C> : SavableListReportQueryBiz<T, C>, IPager
            where T : SavableListReportQueryBiz<T, C>
            where C : Csla.Core.IEditableBusinessObject
    {
        public override bool Execute()
        {
            if (ResultList != null)
                ResultList = null;
            // Same flow as the list version, with TotalCount also copied from the fetched object.
            T sngResult = DataPortal.Fetch<T>(this);
            this.ResultList = sngResult.ResultList;
            // T is only constrained to the list base, so the fetched object must also implement
            // IPager. Otherwise the as-cast yields null and this line throws.
            this.TotalCount = (sngResult as IPager).TotalCount;
            return true;
        }

        /// <summary>
        /// Paging values default to 0 and are stored without range checks.
        /// </summary>
        private int _PageIndex = 0;

        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
            
        }

        private int _PageSize = 0;
        public int PageSize
        {
            get
            {
                return _PageSize;
            }
            set
            {
                _PageSize = value;
            }
            
        }

        private int _TotalCount = 0;
        public int TotalCount
        {
            get
            {
                return _TotalCount;
            }
            set
            {
                _TotalCount = value;
            }
            
        }

        private string _TableName = "";
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
            
        }

        private string _TabFiles = "";
        /// <summary>
        /// 确定用于前台udf的wup数据结构集辅助属性
        /// </summary>
        public string TabFiles
        {
            get
            {
                return _TabFiles;
            }
            set
            {
                _TabFiles = value;
            }            
        }

        /// <summary>
        /// The three SQL text fields start as empty strings, not null.
        /// </summary>
        private string _QueryStr = "";
        public string QueryStr
        {
            get
            {
                return _QueryStr;
            }
            set
            {
                _QueryStr = value;
            }
            
        }

        private string _OrderStr = "";
        public string OrderStr
        {
            get
            {
                return _OrderStr;
            }
            set
            {
                _OrderStr = value;
            }
            
        }

        private string _WhereStr = "";

        public string WhereStr
        {
            get
            {
                return _WhereStr;
            }
            set
            {
                _WhereStr = value;
            }
            
        }

        
    }

}
