/*
 * Base for stock-count bills (count, surplus, shortage) on the storage bill base, adding only a
 * project-manager name that starts empty and reports a change only when set to a different value.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 盘点类单据基类(盘点、盘盈、盘亏)
    /// </summary>
    [Serializable]
    public class CustomMatStoragePandianBillInstanceBiz<T> : BaseStorageMatBillBiz<T> where T : CustomMatStoragePandianBillInstanceBiz<T>
    {
        private string _PRJManager = "";

        /// <summary>
        /// 项目经理
        /// </summary>
        public string PRJManager
        {
            get { return _PRJManager; }
            set { if (_PRJManager != value) { _PRJManager = value; PropertyHasChanged("PRJManager"); } }
        }
    }
}
