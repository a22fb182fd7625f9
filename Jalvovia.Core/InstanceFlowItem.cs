/*
 * Extends the instance record with a flow code, a flow instance id and an annotation.
 * OperateFlowId and Postil call PropertyHasChanged only on a real change, while OperateFlowGUID is
 * stored without a change report.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 带审批流程信息的实例项
    /// </summary>
    [Serializable()]
    public class InstanceFlowItem : InstanceItem
    {
        /// <summary>
        /// All three fields start as empty strings, not null.
        /// </summary>
        private string _OperateFlowId = "";
        private string _OperateFlowGUID = "";
        private string _Postil = "";

        /// <summary>
        /// 流程编码
        /// </summary>
        public string OperateFlowId
        {
            get { return _OperateFlowId; }
            set { if (_OperateFlowId != value) { _OperateFlowId = value; PropertyHasChanged("OperateFlowId"); } }
        }

        /// <summary>
        /// 流程实例标识
        /// </summary>
        public string OperateFlowGUID
        {
            get { return _OperateFlowGUID; }
            set { _OperateFlowGUID = value; }
        }

        /// <summary>
        /// 批注
        /// </summary>
        public string Postil
        {
            get { return _Postil; }
            set { if (_Postil != value) { _Postil = value; PropertyHasChanged("Postil"); } }
        }
    }
}
