using System;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BizInterface;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库材料单据基类：在材料单据上加仓库、填报部门和材料明细
    /// </summary>
    [Serializable]
    public class BaseStorageMatBillBiz<T> : BaseMatBillBiz<T>, IStorage, IStorageBillMatList where T : BaseStorageMatBillBiz<T>
    {
        private string _StorageId = "";
        private string _StorageCode = "";
        private string _StorageName = "";
        private string _ReportDept = "";
        private StorageBillMatList _SubList = new StorageBillMatList();

        public string StorageId
        {
            get { return _StorageId; }
            set { if (_StorageId != value) { _StorageId = value; PropertyHasChanged("StorageId"); } }
        }

        public string StorageCode
        {
            get { return _StorageCode; }
            set { if (_StorageCode != value) { _StorageCode = value; PropertyHasChanged("StorageCode"); } }
        }

        public string StorageName
        {
            get { return _StorageName; }
            set { if (_StorageName != value) { _StorageName = value; PropertyHasChanged("StorageName"); } }
        }

        public string ReportDept
        {
            get { return _ReportDept; }
            set { if (_ReportDept != value) { _ReportDept = value; PropertyHasChanged("ReportDept"); } }
        }

        /// <summary>
        /// 材料明细
        /// </summary>
        public StorageBillMatList SubList
        {
            get { return _SubList; }
            set
            {
                if (_SubList != value)
                {
                    _SubList = value;
                    PropertyHasChanged("SubList");
                }
            }
        }

        public override bool IsDirty
        {
            get { return base.IsDirty || _SubList.IsDirty; }
        }
    }
}
