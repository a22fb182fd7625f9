/*
 * Carries the evaluation and subcontract-type enums for a subcontractor record, a dirty flag that
 * can be set from outside, and a helper that fetches by id.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 分包商基础信息
    /// </summary>
    [Serializable()]
    public class SubcontractorBiz : BaseSubContractorBiz<SubcontractorBiz>
    {
        /// <summary>
        /// 评价结论
        /// </summary>
        public enum TypeList
        {
            BlackList = -1,
            NoOK = 0,
            OK = 1
        }

        /// <summary>
        /// 分包类型
        /// </summary>
        public enum FenBaoTypeList
        {
            Professional = 0,
            Labour = 1
        }

        private bool _IsSelfDirtyFlag = true;

        /// <summary>
        /// 本对象是否修改；设为 false 时标记为未修改
        /// </summary>
        public new bool IsSelfDirty
        {
            // Because this property is declared with new, it is used only through a
            // SubcontractorBiz reference; a base-typed reference reads base.IsSelfDirty directly.
            get { return _IsSelfDirtyFlag && base.IsSelfDirty; }
            set
            {
                _IsSelfDirtyFlag = true;
                // Setting true calls MarkDirty and setting false calls MarkClean, so the value
                // written is what base.IsSelfDirty reports afterwards.
                if (value) MarkDirty(); else MarkClean();
            }
        }

        /// <summary>
        /// 按 Id 取分包商
        /// </summary>
        public static SubcontractorBiz GetSubContractorById(string id)
        {
            SubcontractorBiz biz = GetById(id);
            biz.DoMarkAsOld();
            return biz;
        }
    }
}
