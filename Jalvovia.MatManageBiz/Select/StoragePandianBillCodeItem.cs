/*
 * Holds one stock-count bill header for selection lists, as plain string properties that start
 * empty. Code, BizDate, StorageName, UnitName and Memo carry PropertyBind attributes whose last
 * argument runs from 1 to 5. Id and StorageId carry none, so they travel with the row without a
 * binding. Clone returns a shallow copy.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 盘盈、盘亏单
    /// </summary>
    [Serializable]
    public class StoragePandianBillCodeItem : ICloneable
    {
        /// <summary>
        /// Fields start as empty strings rather than null, so a new item reads "" from every
        /// property until it is set.
        /// </summary>
        private string _Id = "";
        private string _Code = "";
        /// <summary>
        /// The business date is held as text; this class enforces no date type or format.
        /// </summary>
        private string _BizDate = "";
        private string _StorageId = "";
        private string _StorageName = "";
        private string _UnitName = "";
        private string _Memo = "";

        /// <summary>
        /// 标识
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 单号
        /// </summary>
        [Jalvovia.Core.PropertyBind("单号", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        [Jalvovia.Core.PropertyBind("业务日期", 100, true, 2)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        public string StorageId
        {
            get { return _StorageId; }
            set { _StorageId = value; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [Jalvovia.Core.PropertyBind("仓库名称", 100, true, 3)]
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Jalvovia.Core.PropertyBind("单位", 100, true, 4)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Jalvovia.Core.PropertyBind("备注", 100, true, 5)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field. All the fields are immutable strings, so the copy
        /// and the original share nothing that one could change in the other.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
