/*
 * Material incoming-inspection plan bill: the base bill plus a MatInCheckPlanItem row list,
 * counted as dirty when the header or the list is; this class defines no save logic of its own.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料进场检验计划
    /// </summary>
    [Serializable]
    public class MatInCheckPlanBiz : Jalvovia.MatManageBiz.BaseMatBillBiz<MatInCheckPlanBiz>
    {
        private MatInCheckPlanItemList _SubList = new MatInCheckPlanItemList();

        /// <summary>
        /// 明细
        /// </summary>
        public MatInCheckPlanItemList SubList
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
