/*
 * One item of a purchase plan: the base material fields plus supplier, delivery date, technical
 * requirement, and the quantity, unit price and amount that ITotalPrice requires. Setters store a
 * value and raise a change only when it differs. Amount, Price and TotalPrice are three
 * independent stored doubles; nothing in this class recomputes TotalPrice when Amount or Price
 * changes, so whoever sets the quantity or price sets the amount as well. Instances are CSLA
 * children held in MatPurchasePlanListBiz.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BizInterface;

namespace Jalvovia.MatManageBiz.MatPlan
{
    /// <summary>
    /// 外购计划项
    /// </summary>
    [Serializable]
    public class MatPurchaseItemBiz : BaseMatInfoBiz<MatPurchaseItemBiz>, Jalvovia.MatManageBiz.Interface.ITotalPrice
    {
        #region 属性

        private string _SupplyDept;
        /// <summary>
        /// 供货方
        /// </summary>
        [PropertyBind("供货方", 80, true, 6)]
        public string SupplyDept
        {
            get { return _SupplyDept; }
            set
            {
                if (_SupplyDept != value)
                {
                    _SupplyDept = value;
                    PropertyHasChanged("SupplyDept");
                }
            }
        }

        private SmartDate? _SupplyDate;
        /// <summary>
        /// 交货时间
        /// </summary>
        [PropertyBind("交货时间", 80, true, 7)]       
        public SmartDate? SupplyDate
        {
            get { return _SupplyDate; }
            set
            {
                if (_SupplyDate != value)
                {
                    _SupplyDate = value;
                    PropertyHasChanged("SupplyDate");
                }
            }
        }

        private string _QualityNeed;
        /// <summary>
        /// 技术要求
        /// </summary>
        [PropertyBind("技术要求", 80, true, 8)]
        public string QualityNeed
        {
            get { return _QualityNeed; }
            set
            {
                if (_QualityNeed != value)
                {
                    _QualityNeed = value;
                    PropertyHasChanged("QualityNeed");
                }
            }
        }

        /// <summary>
        /// This is a plain double, not a nullable one: a new item starts at 0 and cannot express
        /// "not entered" the way the consumption item's nullable decimals can.
        /// </summary>
        private Double _Amount;
        /// <summary>
        /// 数量
        /// </summary>
        [PropertyBind("数量", 80, true, 9)]
        public Double Amount
        {
            get { return _Amount; }
            set
            {
                // Under double comparison, assigning NaN always counts as a change because NaN !=
                // NaN is true, while assigning 0.0 over -0.0 does not.
                if (_Amount != value)
                {
                    _Amount = value;
                    PropertyHasChanged("Amount");
                }
            }
        }

        private Double _Price;
        /// <summary>
        /// 单价
        /// </summary>
        [PropertyBind("单价", 80, true, 10)]
        public Double Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    PropertyHasChanged("Price");
                }
            }
        }

        /// <summary>
        /// Only the ITotalPrice contract ties this value to Amount and Price; storing 10 after
        /// Amount 3 and Price 2.5 is accepted unchanged.
        /// </summary>
        private Double _TotalPrice;
        /// <summary>
        /// 金额
        /// </summary>
        [PropertyBind("金额", 80, true, 10)]
        public Double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }
        #endregion

        #region 构造函数

        public MatPurchaseItemBiz()
        {
            // Flags every purchase item as a CSLA child, so it lives inside a parent list.
            MarkAsChild();
        }

        #endregion

        #region 数据访问

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void Child_Insert(params object[] parameters)
        {

        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void Child_Update(params object[] parameters)
        {

        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void Child_DeleteSelf(params object[] parameters)
        {

        }

        protected void DataPortal_Fetch(SingleCriteria<MatConsumeItemBiz, string> Criteria)
        {

        }
        #endregion

    }
}
