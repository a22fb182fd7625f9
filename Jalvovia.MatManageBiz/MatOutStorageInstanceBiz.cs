/*
 * Base for material out-storage bills, adding a balancing flag (IsBalance), the project manager
 * and the usage location (ActivityName) to the storage bill base. Each starts false or empty and
 * reports a change only when set to a different value. The scrapping and return bills pass
 * PRJManager into the header they write.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料出库单据基类
    /// </summary>
    [Serializable]
    public class MatOutStorageInstanceBiz<T> : BaseStorageMatBillBiz<T> where T : MatOutStorageInstanceBiz<T>
    {
        private bool _IsBalance = false;
        private string _PRJManager = "";
        private string _ActivityName = "";

        /// <summary>
        /// 冲账单
        /// </summary>
        public bool IsBalance
        {
            get { return _IsBalance; }
            set { if (_IsBalance != value) { _IsBalance = value; PropertyHasChanged("IsBalance"); } }
        }

        /// <summary>
        /// 项目经理
        /// </summary>
        public string PRJManager
        {
            get { return _PRJManager; }
            set { if (_PRJManager != value) { _PRJManager = value; PropertyHasChanged("PRJManager"); } }
        }

        /// <summary>
        /// 用料部位
        /// </summary>
        public string ActivityName
        {
            get { return _ActivityName; }
            set { if (_ActivityName != value) { _ActivityName = value; PropertyHasChanged("ActivityName"); } }
        }
    }
}
