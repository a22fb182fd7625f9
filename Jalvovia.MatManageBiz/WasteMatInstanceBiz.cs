/*
 * Waste-material handling bill holding its lines in a WasteMatList. IsDirty also counts the lines,
 * so an edited line alone marks the bill dirty. The SubList setter notifies only when a different
 * list object is assigned.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧材料处理单
    /// </summary>
    [Serializable]
    public class WasteMatInstanceBiz : Jalvovia.MatManageBiz.BaseMatBillBiz<WasteMatInstanceBiz>
    {
        private WasteMatList _SubList = new WasteMatList();

        /// <summary>
        /// 明细
        /// </summary>
        public WasteMatList SubList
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
