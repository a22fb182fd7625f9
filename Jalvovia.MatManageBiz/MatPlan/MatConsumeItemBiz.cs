/*
 * One item of a consumption plan, adding its own demand, quality and supply fields to the common
 * material fields of BaseMatInfoBiz. Each property carries a PropertyBind attribute whose first
 * argument repeats its label. Each setter marks the item changed only when the value actually
 * differs. The constructor flags every instance as a CSLA child, owned and persisted through a
 * parent collection.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Interface;

namespace Jalvovia.MatManageBiz.MatPlan
{
    /// <summary>
    /// 领料计划项
    /// </summary>
    [Serializable]
    public class MatConsumeItemBiz : BaseMatInfoBiz<MatConsumeItemBiz>
    {

        #region 属性

        private string _QualityNeed;
        /// <summary>
        /// 质量要求
        /// </summary>
        [PropertyBind("质量要求", 80, true, 6)]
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
        /// Nullable, so an unentered quantity (null) stays distinct from zero; the lifted != treats
        /// a switch from null to 0 as a change.
        /// </summary>
        private decimal? _ConsumeNum;
        /// <summary>
        /// 需求数量
        /// </summary>
        [PropertyBind("需求数量", 80, true, 7)]
        public decimal? ConsumeNum
        {
            get { return _ConsumeNum; }
            set
            {
                if (_ConsumeNum != value)
                {
                    _ConsumeNum = value;
                    PropertyHasChanged("ConsumeNum");
                }
            }
        }

        /// <summary>
        /// Null means no supply date was chosen; a SmartDate value can itself still represent an
        /// empty date.
        /// </summary>
        private SmartDate? _SupplyDate;
        /// <summary>
        /// 供货时间
        /// </summary>
        [PropertyBind("供货时间", 80, true, 8)]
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

        private decimal? _SupplyBat;
        /// <summary>
        /// 供货批量
        /// </summary>
        [PropertyBind("供货批量", 80, true, 9)]
        public decimal? SupplyBat
        {
            get { return _SupplyBat; }
            set
            {
                if (_SupplyBat != value)
                {
                    _SupplyBat = value;
                    PropertyHasChanged("SupplyBat");
                }
            }
        }

        #endregion

        #region 构造函数

        public MatConsumeItemBiz()
        {
            // Runs for every instance, so no consumption item can exist as a standalone root
            // object.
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
