/*
 * Base for subcontract (material supply) out-of-storage bills, built on the out-storage bill base
 * and also declared as an IActivity. T is the concrete bill type itself, so inherited generic
 * members work with the derived class. It adds four strings: activity code, activity id, proxy
 * (commission) code and speciality. Each starts as an empty string rather than null, and its
 * setter calls PropertyHasChanged only when the new value differs, so reassigning the same text
 * leaves the change state as it was.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 分包(供料)出库单据基类
    /// </summary>
    [Serializable]
    public class CustomMatOutStorageFenbaoBillInstanceBiz<T> : MatOutStorageInstanceBiz<T>, Jalvovia.BizInterface.IActivity where T : CustomMatOutStorageFenbaoBillInstanceBiz<T>
    {
        private string _ActivityCode = "";
        private string _ActivityId = "";
        private string _ProxyCode = "";
        private string _Speciality = "";

        public string ActivityCode
        {
            get { return _ActivityCode; }
            set { if (_ActivityCode != value) { _ActivityCode = value; PropertyHasChanged("ActivityCode"); } }
        }

        public string ActivityId
        {
            get { return _ActivityId; }
            set { if (_ActivityId != value) { _ActivityId = value; PropertyHasChanged("ActivityId"); } }
        }

        /// <summary>
        /// 委托书编号
        /// </summary>
        public string ProxyCode
        {
            get { return _ProxyCode; }
            set { if (_ProxyCode != value) { _ProxyCode = value; PropertyHasChanged("ProxyCode"); } }
        }

        /// <summary>
        /// 专业
        /// </summary>
        public string Speciality
        {
            get { return _Speciality; }
            set { if (_Speciality != value) { _Speciality = value; PropertyHasChanged("Speciality"); } }
        }
    }
}
