/*
 * Waste-material handling request bill holding its lines in a WasteMatAppList. IsDirty also counts
 * the lines, so editing a line alone makes the bill dirty. The SubList setter notifies only when a
 * different list object is assigned.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧材料处理申请
    /// </summary>
    [Serializable]
    public class WasteMatAppInstanceBiz : Jalvovia.MatManageBiz.BaseMatBillBiz<WasteMatAppInstanceBiz>
    {
        private WasteMatAppList _SubList = new WasteMatAppList();

        /// <summary>
        /// 明细
        /// </summary>
        public WasteMatAppList SubList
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
