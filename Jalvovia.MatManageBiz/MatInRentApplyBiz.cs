/*
 * Rented-material entry application bill: the base bill plus a MatInRentApplyItem row list,
 * counted as dirty when the header or the list has pending changes; this class defines no save
 * logic of its own.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料进场申请
    /// </summary>
    [Serializable]
    public class MatInRentApplyBiz : Jalvovia.MatManageBiz.BaseMatBillBiz<MatInRentApplyBiz>
    {
        private MatInRentApplyItemList _SubList = new MatInRentApplyItemList();

        /// <summary>
        /// 明细
        /// </summary>
        public MatInRentApplyItemList SubList
        {
            get { return _SubList; }
            set { if (_SubList != value) { _SubList = value; PropertyHasChanged("SubList"); } }
        }

        public override bool IsDirty
        {
            get { return base.IsDirty || _SubList.IsDirty; }
        }
    }
}
