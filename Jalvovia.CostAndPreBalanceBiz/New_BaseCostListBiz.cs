/*
 * Two generic CSLA list base classes: the first exposes a read-only Sum, the MId and InstanceId
 * strings, and child WBS code creation through WbsCoder; the second adds a read-only TotalPrice
 * and a static fetch by Id through the data portal.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Biz的List基类,主要是用于计算BudgetFee字段在OptimizeFee合计值
    /// </summary>
    /// <typeparam name="T">List数据类型</typeparam>
    /// <typeparam name="C">ITEM的数据类型</typeparam>
    [Serializable]
    public class BaseCostListBiz<T, C> : BaseInfoListBiz<T, C>, IParentId,IInstanceId,ISum 
        where T : BaseCostListBiz<T, C> 
        where C : BaseInfoBiz<C> 
    {
        /// <summary>
        /// Sum only reads this field; nothing here writes it, so it stays 0 unless a derived class
        /// sets it.
        /// </summary>
        protected double _Sum = 0;
        public BaseCostListBiz() { }
        

        public double Sum
        {
            get { return _Sum; }
        }

        public string GetNewWbs(string pwbs)
        {
            // Passes this list itself to WbsCoder along with the parent code pwbs.
            return WbsCoder.NewChildWbs(this, pwbs);
        }

        private string _MId = "";
        public string MId
        {
            get { return _MId; }
            set { _MId = value; }
        }

        private string _InstanceId = "";
        public string InstanceId
        {
            get { return _InstanceId; }
            set { _InstanceId = value; }
        }
    }
    /// <summary>
    /// Biz的List基类
    /// </summary>
    /// <typeparam name="T">List数据类型</typeparam>
    /// <typeparam name="C">ITEM的数据类型</typeparam>
    [Serializable]
    public class BaseBuildBudgetFeeListBiz<T, C> : BaseCostListBiz<T, C>
        where T : BaseBuildBudgetFeeListBiz<T, C>
        where C : BaseInfoBiz<C> 
    {
        /// <summary>
        /// Internal, so only code in this assembly can set what TotalPrice returns.
        /// </summary>
        internal double _TotalPrice = 0;
        public BaseBuildBudgetFeeListBiz() { }

        public double TotalPrice
        {
            get { return _TotalPrice; }
        }

        public static T GetById(string Id)
        {
            // Because T must derive from this class, the fetch returns the concrete list type.
            return DataPortal.Fetch<T>(new Csla.SingleCriteria<T, string>(Id));
        }
    }
}
